/*
 * Backs one wizard field on screen. Initialize reads a WizardField, works out which kind of
 * control to show, fills in the value, checkbox, counter and dropdown state, and then clears
 * isInitializing. After that, checkbox, counter, dropdown and unfocus edits go through
 * InvokeValueChanged, which raises ValueChanged without awaiting it. The host pushes changes back
 * in through UpdateValue, UpdateOptions, the visibility setters and SetError/ClearError.
 * UpdateValue and UpdateOptions set isInitializing again while they run, so a pushed value is not
 * echoed back. Commands turn user actions into events that carry the field key or a file path, and
 * IsFieldVisible combines the field's own flag with its question's flag.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using Maui.Models;
using SharedInterface.Helpers;
using SharedInterface.Models;
using SharedInterface.Resources.Translations;
using System.Collections.ObjectModel;

namespace Maui.ViewModels.Wizard;

public sealed partial class QuestionFieldViewModel(
    IFieldOptionsBuilderFactory fieldOptionsBuilderFactory,
    IDialogService dialogService) : ObservableObject, IWizardFieldViewModel, IUpdatableWizardField, IQuestionScopedWizardField
{
    private readonly IFieldOptionsBuilderFactory fieldOptionsBuilderFactory = fieldOptionsBuilderFactory;
    private readonly IDialogService dialogService = dialogService;

    /// <summary>
    /// Raised with the committed text of a user edit. InvokeValueChanged throws the returned task
    /// away, so this view model never waits on or sees the handlers' work.
    /// </summary>
    public event Func<QuestionFieldViewModel, string, Task>? ValueChanged;
    /// <summary>
    /// Unlike ValueChanged, this fires on every FieldValue assignment, including those made inside
    /// Initialize, UpdateValue and the focus commands.
    /// </summary>
    public event EventHandler<string>? FieldValueChanged;
    public event Func<string, Task>? EditRequested;
    public event Func<string, Task>? DeleteRequested;
    public event Func<string, Task>? SubWizardRequested;
    public event Func<string, Task>? NextStepRequested;
    public event Func<string, Task>? FilePickRequested;

    /// <summary>
    /// The setter is private and not observable. UpdateValue and UpdateOptions replace the record
    /// with a `with` copy, and UpdateValue raises the change notifications by hand.
    /// </summary>
    public ApplicationLogic.Models.WizardsObjects.WizardField? Field { get; private set; }
    public bool ShowHelpColumn { get; private set; } = false;
    public bool ShowErrorIcon { get; private set; } = true;
    public bool ShowErrorWarning => HasError && ShowErrorIcon;
    /// <summary>
    /// If Field is null the null parts become empty strings, so the result is a single space. With
    /// label "Rooms" and value "3" it gives "Rooms 3".
    /// </summary>
    public string ButtonLabelWithSuffix => Field?.Label + " " + Field?.Value;
    public string FieldKey => Field?.Key ?? string.Empty;
    public string StepId { get; private set; } = string.Empty;
    public string QuestionKey { get; private set; } = string.Empty;
    public bool IsSubWizard { get; private set; } = false;
    public bool IsSearchEnabled { get; private set; } = false;
    public bool AllowFreeText { get; private set; }
    public IReadOnlyCollection<string> PopularOptionKeys { get; private set; } = [];
    public OptionGroupHeaders? PopularOptionHeaders { get; private set; }
    /// <summary>
    /// Falls back to the editable text when there is no Field or it has no DisplayValue.
    /// </summary>
    public string DisplayValue => Field?.DisplayValue ?? FieldValue;

    /// <summary>
    /// SubTitle is used as a resource key in the current UI culture. If no resource matches, the
    /// raw SubTitle text is shown.
    /// </summary>
    public string DisplaySubTitle =>
        !string.IsNullOrWhiteSpace(Field?.SubTitle)
            ? Maui.Resources.Translations.CommonResources.ResourceManager.GetString(Field.SubTitle, System.Globalization.CultureInfo.CurrentUICulture) ?? Field.SubTitle
            : string.Empty;

    [ObservableProperty]
    public partial string FieldValue { get; set; } = string.Empty;

    partial void OnFieldValueChanged(string value) => FieldValueChanged?.Invoke(this, value);

    [ObservableProperty]
    public partial bool IsFieldChecked { get; set; } = false;

    partial void OnIsFieldCheckedChanged(bool value)
    {
        // isInitializing starts true, so the seeding done in Initialize and UpdateValue does not
        // count as a user edit.
        if (isInitializing) return;
        InvokeValueChanged(value.ToString().ToLower());
    }

    [ObservableProperty]
    public partial int CounterValue { get; set; } = 0;

    partial void OnCounterValueChanged(int value)
    {
        if (isInitializing) return;
        InvokeValueChanged(value.ToString());
    }

    /// <summary>
    /// True until Initialize finishes, and true again while UpdateValue and UpdateOptions run. It
    /// gates the change callbacks and both focus commands.
    /// </summary>
    private bool isInitializing = true;
    /// <summary>
    /// The text FieldValue had when it was last seeded or committed. FieldUnfocusedAsync compares
    /// against it to tell whether the user changed anything.
    /// </summary>
    private string lastCommittedValue = string.Empty;

    [ObservableProperty]
    public partial string? ErrorMessage { get; set; }

    [ObservableProperty]
    public partial string? ErrorDialogMessage { get; set; }

    [ObservableProperty]
    public partial SelectItem? SelectedOption { get; set; }

    partial void OnSelectedOptionChanged(SelectItem? oldValue, SelectItem? newValue)
    {
        var value = newValue?.Key ?? string.Empty;
        // Null keys count as empty, and the comparison ignores case, so going from null to "" or
        // from "a" to "A" raises nothing.
        if (isInitializing || string.Equals(oldValue?.Key ?? string.Empty, value, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }
        InvokeValueChanged(value);
    }

    [ObservableProperty]
    public partial ObservableCollection<SelectItem> DropdownOptions { get; set; } = [];

    [ObservableProperty, NotifyPropertyChangedFor(nameof(ShowErrorWarning))]
    public partial bool HasError { get; set; }

    [ObservableProperty]
    public partial bool IsFieldVisible { get; set; } = true;

    /// <summary>
    /// The raw text last committed on a formula-capable input. The next focus shows it in
    /// preference to Field.UserValue.
    /// </summary>
    private string? typedValue = null;
    /// <summary>
    /// True while the focused entry shows raw user text in place of Field.Value.
    /// </summary>
    private bool showingUserValue = false;
    /// <summary>
    /// ownVisible comes from the field itself and questionVisible from the enclosing question.
    /// IsFieldVisible is always recomputed as the AND of the two.
    /// </summary>
    private bool ownVisible = true;
    private bool questionVisible = true;

    public bool IsPrimaryButton { get; private set; }
    public bool IsStandardButton { get; private set; }
    public bool IsNextStepButton { get; private set; }
    public bool IsTextInput { get; private set; }
    public bool IsDecimalInput { get; private set; }
    public bool IsIntInput { get; private set; }
    public bool IsDateInput { get; private set; }
    public bool IsCheckbox { get; private set; }
    public bool IsDropdown { get; private set; }
    public bool IsPesel { get; private set; }
    public bool IsNip { get; private set; }
    public bool IsNrb { get; private set; }
    public bool IsYear { get; private set; }
    public bool IsCounterInput { get; private set; }
    public bool IsReadOnly { get; private set; }
    public bool IsButton { get; private set; }
    public bool IsEditor { get; private set; }
    public bool IsManual { get; private set; }
    public bool IsPhone { get; private set; }
    public bool IsFileDialog { get; private set; }
    public bool RequiresSubwizard { get; private set; }
    public bool SupportsFormulaInput { get; private set; }
    public bool HasHelp { get; private set; }
    public string? InputFilter { get; private set; }
    public LayoutOptions IconVerticalOption { get; private set; }
    public IconType ButtonIcon { get; private set; }

    /// <summary>
    /// Call this once per field before any other method; UpdateValue does nothing while Field is
    /// null. It derives the flags first, then seeds the value state, then builds the options, and
    /// clears isInitializing only at the very end.
    /// </summary>
    public void Initialize(WizardField wizardField, string stepId, bool isSubWizard, bool anyFieldHasHelp, bool showErrorIcon = true)
    {
        StepId = stepId;
        IsSubWizard = isSubWizard;
        ShowHelpColumn = anyFieldHasHelp;
        ShowErrorIcon = showErrorIcon;

        // On WinUI a Counter field is drawn as a dropdown instead of a stepper, so it counts as a
        // dropdown and never as a counter input.
        var isWinUiCounterAsDropdown = wizardField.DataType == FieldType.Counter && Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.WinUI;
        var isDropdownRendered = wizardField.DataType is FieldType.Dropdown or FieldType.TextWithSelect || isWinUiCounterAsDropdown;

        var isButton = wizardField.Editable && wizardField.DataType == FieldType.Button;
        var isTextInput = wizardField.Editable && wizardField.DataType is FieldType.Text or FieldType.AdressCode;
        var isDecimalInput = wizardField.Editable && wizardField.DataType == FieldType.Decimal;
        var isIntInput = wizardField.Editable && wizardField.DataType == FieldType.Int;
        var isDateInput = wizardField.Editable && wizardField.DataType == FieldType.Date;
        var isCheckbox = wizardField.Editable && wizardField.DataType == FieldType.Checkbox;
        var isDropdown = wizardField.Editable && isDropdownRendered;
        var isPesel = wizardField.Editable && wizardField.DataType == FieldType.Pesel;
        // Unlike the other kinds, Nip ignores Editable, so a read-only Nip field gets both IsNip
        // and IsReadOnly.
        var isNip = wizardField.DataType == FieldType.Nip;
        var isNrb = wizardField.Editable && wizardField.DataType == FieldType.Nrb;
        var isYear = wizardField.Editable && wizardField.DataType == FieldType.Year;
        var isCounterInput = wizardField.Editable && wizardField.DataType == FieldType.Counter && !isWinUiCounterAsDropdown;
        var isReadOnly = !wizardField.Editable;
        var isEditor = wizardField.Editable && wizardField.DataType == FieldType.Editor;
        var isManual = wizardField.Editable && wizardField.SubType == FieldSubType.Manual;
        var isPhone = wizardField.Editable && wizardField.DataType == FieldType.Phone;
        var isFileDialog = wizardField.Editable && wizardField.DataType == FieldType.FileDialog;
        var requiresSubwizard = wizardField.Editable && wizardField.RequireSubwizard;

        IsButton = isButton;
        // Manual buttons are neither primary nor standard. IsNextStepButton is set separately, so
        // a NextStep button that isn't Manual is also a standard button.
        IsPrimaryButton = isButton && !isManual && wizardField.SubType == FieldSubType.Primary;
        IsStandardButton = isButton && !isManual && !IsPrimaryButton;
        IsNextStepButton = isButton && wizardField.SubType == FieldSubType.NextStep;
        // Buttons never count as needing a sub wizard. For any other editable field with
        // RequireSubwizard, every input flag below is turned off; for example, an editable Text
        // field shows no text input.
        RequiresSubwizard = requiresSubwizard && !isButton;
        IsTextInput = isTextInput && !RequiresSubwizard;
        IsDecimalInput = isDecimalInput && !RequiresSubwizard;
        IsIntInput = isIntInput && !RequiresSubwizard;
        IsDateInput = isDateInput && !RequiresSubwizard;
        IsCheckbox = isCheckbox && !RequiresSubwizard;
        IsDropdown = isDropdown && !RequiresSubwizard;
        IsPesel = isPesel && !RequiresSubwizard;
        IsNip = isNip && !RequiresSubwizard;
        IsNrb = isNrb && !RequiresSubwizard;
        IsYear = isYear && !RequiresSubwizard;
        IsCounterInput = isCounterInput && !RequiresSubwizard;
        IsReadOnly = isReadOnly && !RequiresSubwizard;
        IsEditor = isEditor && !RequiresSubwizard;
        IsPhone = isPhone && !RequiresSubwizard;
        IsManual = isManual && !RequiresSubwizard;
        IsFileDialog = isFileDialog && !RequiresSubwizard;
        // Formula entry is offered only for WinUI decimal and int inputs, and only those use the
        // raw-text swap in the focus commands.
        SupportsFormulaInput = (IsDecimalInput || IsIntInput) && Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.WinUI;
        ButtonIcon = wizardField.IconType;
        HasHelp = !string.IsNullOrWhiteSpace(wizardField.Help) && !IsButton;
        // The icon is centered when there is no label, when there is help text, or for a checkbox
        // or a sub wizard field; otherwise it sits at the top.
        IconVerticalOption = string.IsNullOrWhiteSpace(wizardField.Label) || !string.IsNullOrWhiteSpace(wizardField.Help) || IsCheckbox || RequiresSubwizard
            ? LayoutOptions.Center
            : LayoutOptions.Start;

        Field = wizardField;
        InputFilter = Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.WinUI
            ? InputFilters.For(wizardField)
            : null;
        // A WinUI counter shown as a dropdown never offers search, even if the field asks for it.
        IsSearchEnabled = wizardField.IsSearchEnabled && !isWinUiCounterAsDropdown;
        // TextWithSelect fields always accept values that are not in the option list.
        AllowFreeText = wizardField.AllowFreeText || wizardField.DataType == FieldType.TextWithSelect;
        PopularOptionKeys = ApplicationLogic.Consts.PopularOptions.For(wizardField);
        PopularOptionHeaders = OptionGroupHeaders.For(wizardField);

        ownVisible = wizardField.Visible;
        // questionVisible keeps any value set by an earlier SetQuestionScope call; otherwise it
        // defaults to true.
        IsFieldVisible = ownVisible && questionVisible;
        FieldValue = wizardField.Value ?? string.Empty;
        // Seeding the committed value together with FieldValue means an unfocus without typing
        // does not raise ValueChanged.
        lastCommittedValue = FieldValue;
        typedValue = null;
        showingUserValue = false;
        // Only a case-insensitive "true" checks the box; null and any other text leave it
        // unchecked.
        IsFieldChecked = wizardField.Value?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false;

        // CounterValue is seeded only for a stepper counter with an integer value. Otherwise it
        // keeps its earlier value, which starts at 0.
        if (isCounterInput && int.TryParse(wizardField.Value, out var counterValue))
        {
            CounterValue = counterValue;
        }

        // When no builder matches the field, DropdownOptions and SelectedOption keep their current
        // values.
        var optionsBuilder = fieldOptionsBuilderFactory.SelectBuilder(wizardField);
        if (optionsBuilder is not null)
        {
            // Each built item carries SelectOptionCommand, so tapping it raises EditRequested with
            // that item's key.
            var options = optionsBuilder.BuildOptions(wizardField, SelectOptionCommand);
            DropdownOptions = new ObservableCollection<SelectItem>(options.Options);
            SelectedOption = options.SelectedOption;
        }

        isInitializing = false;
    }

    [RelayCommand]
    private async Task ShowHelpAsync()
    {
        if (Field is not null && !string.IsNullOrWhiteSpace(Field.Help))
        {
            await dialogService.ShowAlertAsync(Field.Help, CommonResources.OK, IconType.Info);
        }
    }

    [RelayCommand]
    private async Task ShowErrorAsync()
    {
        if (!string.IsNullOrWhiteSpace(ErrorDialogMessage))
        {
            await dialogService.ShowAlertAsync(ErrorDialogMessage, CommonResources.OK, IconType.Warning);
        }
    }

    /// <summary>
    /// Does nothing when no one is subscribed.
    /// </summary>
    private void InvokeValueChanged(string value) => _ = ValueChanged?.Invoke(this, value);

    /// <summary>
    /// Applies a value supplied from outside without raising ValueChanged, because isInitializing
    /// is held true until the end.
    /// </summary>
    public void UpdateValue(string newValue)
    {
        if (Field == null)
            return;

        isInitializing = true;

        SelectItem? matchedOption = null;
        // For dropdown and year fields, the value is matched against option keys or labels,
        // ignoring case. With option "PL" → "Poland", the input "poland" selects that item and
        // shows "Poland". An unmatched value with no free text allowed leaves the selection as it
        // was, but Field.Value is still updated.
        if (IsDropdown || IsYear)
        {
            if (string.IsNullOrWhiteSpace(newValue))
            {
                // A blank value selects an empty item, which clears the visible choice.
                SelectedOption = new SelectItem { Key = string.Empty, Value = string.Empty, SelectCommand = SelectOptionCommand };
            }
            else
            {
                matchedOption = DropdownOptions.FirstOrDefault(o =>
                    string.Equals(o.Key, newValue, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(o.Value, newValue, StringComparison.OrdinalIgnoreCase));

                if (matchedOption != null)
                {
                    SelectedOption = matchedOption;
                }
                else if (AllowFreeText)
                {
                    SelectedOption = new SelectItem { Key = newValue, Value = newValue, SelectCommand = SelectOptionCommand };
                }
            }
        }
        else
        {
            // FieldValue and lastCommittedValue change together, so the next unfocus does not
            // treat this as a user edit.
            FieldValue = newValue ?? string.Empty;
            lastCommittedValue = FieldValue;
            showingUserValue = false;
            // As Initialize does, only a case-insensitive "true" checks the box.
            if (IsCheckbox)
            {
                IsFieldChecked = newValue?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false;
            }
        }

        // The shown text is the matched option's label, else the Field.Options entry for the key,
        // else the raw value. For example, with Options {"1":"Yes"} and no matched item, "1" shows
        // as "Yes".
        var display = matchedOption?.Value ??
                      (Field.Options != null && newValue != null
                          && Field.Options.TryGetValue(newValue, out var mapped)
                              ? mapped
                              : newValue);

        Field = Field with { Value = newValue, DisplayValue = display };
        OnPropertyChanged(nameof(Field));
        OnPropertyChanged(nameof(DisplayValue));
        OnPropertyChanged(nameof(ButtonLabelWithSuffix));

        isInitializing = false;
    }
    /// <summary>
    /// Changes only the field's own flag; the question flag still applies.
    /// </summary>
    public void UpdateVisibility(bool visible)
    {
        ownVisible = visible;
        IsFieldVisible = ownVisible && questionVisible;
    }

    /// <summary>
    /// Records which question owns this field, along with that question's current visibility.
    /// </summary>
    public void SetQuestionScope(string questionKey, bool visible)
    {
        QuestionKey = questionKey;
        questionVisible = visible;
        IsFieldVisible = ownVisible && questionVisible;
    }

    public void SetQuestionVisibility(bool visible)
    {
        questionVisible = visible;
        IsFieldVisible = ownVisible && questionVisible;
    }
    /// <summary>
    /// Replaces the dropdown choices. A null or empty map, or a non-dropdown field, leaves
    /// everything unchanged. The new options, priority options and header are copied into Field,
    /// and the popular keys and headers are recomputed from them. SelectedOption is not touched.
    /// </summary>
    public void UpdateOptions(
    IReadOnlyDictionary<string, string> options,
    IReadOnlyCollection<string>? priorityOptions = null,
    PriorityHeader? priorityHeader = null)
    {
        if (options == null || options.Count == 0)
            return;

        if (!IsDropdown)
            return;

        isInitializing = true;

        // Update Field to reflect new options so UI can re-render correctly
        if (Field is not null)
        {
            Field = Field with { Options = options, PriorityOptions = priorityOptions, PriorityHeader = priorityHeader };
            PopularOptionHeaders = OptionGroupHeaders.For(Field);
            PopularOptionKeys = ApplicationLogic.Consts.PopularOptions.For(Field);
            OnPropertyChanged(nameof(PopularOptionHeaders));
            OnPropertyChanged(nameof(PopularOptionKeys));
        }

        // Build new dropdown options
        var newOptions = options
            .Select(kvp => new SelectItem
            {
                Key = kvp.Key,
                Value = kvp.Value,
                SelectCommand = SelectOptionCommand
            })
            .ToList();

        // Items keep the dictionary's own enumeration order, and each gets SelectOptionCommand as
        // in Initialize.
        DropdownOptions = new ObservableCollection<SelectItem>(newOptions);

        isInitializing = false;
    }

    /// <summary>
    /// On formula-capable inputs, focusing replaces the shown committed value with the raw text
    /// (typedValue, else Field.UserValue). If that text is missing or already shown, nothing
    /// changes.
    /// </summary>
    [RelayCommand]
    private async Task FieldFocusedAsync()
    {
        if (isInitializing || !SupportsFormulaInput)
            return;

        var display = typedValue ?? Field?.UserValue;
        if (display is null || display == FieldValue)
            return;

        FieldValue = display;
        // Marking the raw text as committed means leaving the field without typing is seen as no
        // edit.
        lastCommittedValue = display;
        showingUserValue = true;
    }

    /// <summary>
    /// If the text is unchanged, a raw-text swap made on focus is undone by showing Field.Value
    /// again. If the text changed, it is committed and raised through ValueChanged.
    /// </summary>
    [RelayCommand]
    private async Task FieldUnfocusedAsync()
    {
        if (isInitializing || Field == null)
            return;

        if (FieldValue == lastCommittedValue)
        {
            if (showingUserValue)
            {
                showingUserValue = false;
                FieldValue = Field.Value ?? string.Empty;
                lastCommittedValue = FieldValue;
            }
            return;
        }

        showingUserValue = false;
        // On formula inputs the typed text is kept, so the next focus shows it instead of
        // Field.UserValue.
        typedValue = SupportsFormulaInput ? FieldValue : null;
        lastCommittedValue = FieldValue;

        InvokeValueChanged(FieldValue);
    }

    /// <summary>
    /// NextStep buttons raise NextStepRequested instead of SubWizardRequested. Both pass the field
    /// key, and neither task is awaited.
    /// </summary>
    [RelayCommand]
    private async Task OpenSubWizardAsync()
    {
        if (IsNextStepButton)
        {
            NextStepRequested?.Invoke(FieldKey);
            return;
        }

        SubWizardRequested?.Invoke(FieldKey);
    }

    /// <summary>
    /// Completes at once when nobody handles the event. The key is passed through as given, even if
    /// it is null.
    /// </summary>
    [RelayCommand]
    private async Task EditAsync(string? key) => await (EditRequested?.Invoke(key!) ?? Task.CompletedTask);

    [RelayCommand]
    private async Task DeleteAsync(string? key) => await (DeleteRequested?.Invoke(key!) ?? Task.CompletedTask);

    /// <summary>
    /// Raises the same EditRequested event as EditAsync, so a handler cannot tell a dropdown pick
    /// from an edit request by the event alone.
    /// </summary>
    [RelayCommand]
    private async Task SelectOptionAsync(string? key)
    {
        await (EditRequested?.Invoke(key!) ?? Task.CompletedTask);
    }

    [RelayCommand]
    private async Task PickFileAsync()
    {
        // Limits picking to PDF, using each platform's own type identifier: a UTI on iOS, a MIME
        // type on Android and an extension on WinUI.
        var fileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
        {
            { DevicePlatform.iOS, ["com.adobe.pdf"] },
            { DevicePlatform.Android, ["application/pdf"] },
            { DevicePlatform.WinUI, [".pdf"] }
        });

        var pickOptions = new PickOptions
        {
            FileTypes = fileTypes,
            PickerTitle = Field?.Label
        };

        var result = await FilePicker.Default.PickAsync(pickOptions);
        // A cancelled pick returns null and raises nothing.
        if (result == null)
            return;

        FilePickRequested?.Invoke(result.FullPath);
    }

    /// <summary>
    /// Only the field whose key matches takes the error, so the host can send each error to every
    /// field. A null error clears HasError but still overwrites the dialog text.
    /// </summary>
    public void SetError(string fieldKey, string error)
    {
        if (FieldKey != fieldKey)
            return;

        ErrorDialogMessage = error;
        HasError = error != null;
    }

    /// <summary>
    /// Clears the error whatever the key, and HasError also updates ShowErrorWarning.
    /// </summary>
    public void ClearError()
    {
        ErrorDialogMessage = null;
        HasError = false;
    }
}
