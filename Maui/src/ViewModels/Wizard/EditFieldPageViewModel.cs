/*
 * Backs a modal page for editing one wizard field: Initialize copies a WizardField's label, value,
 * help, type and options into bindable properties and stores the save callback. The field type and
 * subtype then decide which input is visible, plus the keyboard, mask and maximum length for the
 * standard input. SaveAsync hands the chosen value, a dropdown key or the typed text, to the
 * stored callback, while CancelAsync just pops the modal page. Initialize must run before Save
 * does anything useful.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using Microsoft.Maui;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Wizard;

public partial class EditFieldPageViewModel : ObservableObject
{
    private readonly INavigationService navigationService;
    /// <summary>
    /// Stays null until Initialize sets it, so SaveAsync does nothing before then.
    /// </summary>
    private Func<string, Task>? saveCallback;

    /// <summary>
    /// Every property computed from the type is listed here so that bound views re-evaluate them
    /// when Initialize assigns a new type.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowCurrencyInput))]
    [NotifyPropertyChangedFor(nameof(ShowDropdown))]
    [NotifyPropertyChangedFor(nameof(ShowStandardInput))]
    [NotifyPropertyChangedFor(nameof(ShowDatePicker))]
    [NotifyPropertyChangedFor(nameof(InputKeyboard))]
    [NotifyPropertyChangedFor(nameof(InputMask))]
    [NotifyPropertyChangedFor(nameof(InputMaxLength))]
    private FieldType dataType;

    /// <summary>
    /// The subtype only affects the currency and standard inputs, so only those two are
    /// re-notified.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowCurrencyInput))]
    [NotifyPropertyChangedFor(nameof(ShowStandardInput))]
    private FieldSubType subType;

    [ObservableProperty]
    private string title = string.Empty;

    [ObservableProperty]
    private string value = string.Empty;

    [ObservableProperty]
    private string help = string.Empty;

    [ObservableProperty]
    private SelectItem? selectedOption;

    [ObservableProperty]
    private ObservableCollection<SelectItem> dropdownOptions = new();

    /// <summary>
    /// Upper-cased once, when the view model is constructed.
    /// </summary>
    [ObservableProperty]
    private string saveText = CommonResources.Save.ToUpper();

    [ObservableProperty]
    private bool isDropdownSearchEnabled;

    [ObservableProperty]
    private IReadOnlyCollection<string> popularOptionKeys = [];

    [ObservableProperty]
    private bool isSensitive;

    public Keyboard InputKeyboard => GetKeyboardForFieldType();
    public bool ShowCurrencyInput => DataType == FieldType.Decimal && SubType == FieldSubType.MoneyAndDateTime;

    public bool ShowDropdown => DataType == FieldType.Dropdown;

    /// <summary>
    /// The plain entry is the fallback whenever none of the other three inputs applies.
    /// </summary>
    public bool ShowStandardInput => !ShowCurrencyInput && !ShowDropdown && !ShowDatePicker;

    public bool ShowDatePicker => DataType == FieldType.Date;

    public string InputMask => GetMaskForFieldType();

    public int? InputMaxLength => GetMaxLengthForFieldType();

    public EditFieldPageViewModel(INavigationService navigationService)
    {
        this.navigationService = navigationService;
    }

    public void Initialize(WizardField field, Func<string, Task> saveCallback)
    {
        this.saveCallback = saveCallback;

        Title = field.Label;
        // The text shows the display form, while the dropdown selection below is matched against
        // the raw field.Value.
        Value = field.DisplayValue ?? string.Empty;
        Help = field.Help;
        DataType = field.DataType;
        SubType = field.SubType;
        IsSensitive = field.IsSensitive;
        PopularOptionKeys = PopularOptions.For(field);

        if (field.Options == null)
        {
            // With no options, SelectedOption is not assigned here and keeps whatever it held
            // before.
            DropdownOptions = new ObservableCollection<SelectItem>();
            IsDropdownSearchEnabled = false;
        }
        else
        {
            DropdownOptions = new ObservableCollection<SelectItem>(field.Options.Select(o => new SelectItem { Key = o.Key, Value = o.Value }));
            // Search turns on at 20 options or more: 19 options gives false, 20 gives true.
            IsDropdownSearchEnabled = DropdownOptions.Count >= 20;

            // Matches the raw value against the option keys, ignoring case, and then picks the
            // SelectItem whose key is equal to the matched key.
            var chosenOption = field.Options.FirstOrDefault(option => string.Equals(option.Key, field.Value, StringComparison.OrdinalIgnoreCase));
            SelectedOption = DropdownOptions.FirstOrDefault(o => o.Key == chosenOption.Key);
        }
    }

    private Keyboard GetKeyboardForFieldType()
    {
        return DataType switch
        {
            FieldType.Decimal => Keyboard.Numeric,
            FieldType.Int => Keyboard.Numeric,
            FieldType.TwojEPitUserId => Keyboard.Numeric,
            FieldType.TwojEPitKsiegowaUserId => Keyboard.Numeric,
            FieldType.Krs => Keyboard.Numeric,
            FieldType.Phone => Keyboard.Numeric,
            FieldType.Date => Keyboard.Date,
            FieldType.Text => Keyboard.Default,
            _ => Keyboard.Default,
        };
    }

    private string GetMaskForFieldType()
    {
        return DataType switch
        {
            FieldType.Date => "XX-XX-XXXX",
            _ => string.Empty,
        };
    }

    private int? GetMaxLengthForFieldType()
    {
        // Types not listed get null.
        return DataType switch
        {
            FieldType.TwojEPitUserId => 11,
            FieldType.TwojEPitKsiegowaUserId => 10,
            FieldType.Int => 4,
            _ => null,
        };
    }

    [RelayCommand]
    private async Task SaveAsync()
    {
        // A dropdown saves the key of its selected option. If nothing is selected, or for any
        // other type, the typed Value text is saved instead.
        var valueToSave = DataType == FieldType.Dropdown && SelectedOption != null ? SelectedOption.Key : Value;
        if (saveCallback != null)
        {
            await saveCallback(valueToSave);
        }
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        // Closes without calling the save callback, so the edits are dropped.
        await navigationService.PopModalAsync(true);
    }
}
