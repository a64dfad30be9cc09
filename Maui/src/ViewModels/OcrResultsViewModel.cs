/*
 * Builds an editable review screen from an OCR result. InitializeAsync reads the last OCR
 * dictionary from the memory cache, maps its entries onto the field configuration for the
 * recognized form, and groups the resulting items for display. Each item carries EditFieldCommand,
 * which opens a modal editor. For country and tax-office fields the editor gets a dictionary key,
 * and SaveEditedValue converts it back before updating or removing the item. SaveAndContinue
 * merges every remaining field into the cached form data and moves to the confirmation page.
 * NavigateToCameraPageAsync flags a post-OCR photo adjustment and goes back.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Enums;
using Maui.Helpers;
using Maui.Models;
using Maui.Resources.Translations;
using Maui.Resources.Translations.Pages;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using FieldSubType = ApplicationLogic.Enums.FieldSubType;

namespace Maui.ViewModels;

public partial class OcrResultsViewModel : ObservableObject
{
    private readonly IMemoryCache memoryCache;
    private readonly IModalNavigationService editNavigation;
    private readonly INavigationService navigationService;
    private readonly IGeographyDictionaryService geographyDictionaryService;
    private readonly IConfigurationFieldsMapper configurationFieldsMapper;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FullCheckDescription))]
    private string formName;

    [ObservableProperty]
    private ObservableCollection<OcrFieldGroup> fieldGroups = [];

    [ObservableProperty]
    private bool isEmpty;

    [ObservableProperty]
    private bool isLoading;

    [ObservableProperty]
    private string fixText = CommonResources.FixPhoto;

    [ObservableProperty]
    private string continueText = CommonResources.ContinueData;

    /// <summary>
    /// Raised again on every FormName change through the NotifyPropertyChangedFor attribute on
    /// formName.
    /// </summary>
    public string FullCheckDescription => string.Format(OcrResultsPageResources.CheckAllFields, FormName);

    public OcrResultsViewModel(
        IMemoryCache memoryCache,
        IModalNavigationService editNavigation,
        INavigationService navigationService,
        IGeographyDictionaryService geographyDictionaryService,
        IConfigurationFieldsMapper configurationFieldsMapper)
    {
        this.memoryCache = memoryCache;
        this.editNavigation = editNavigation;
        this.navigationService = navigationService;
        this.geographyDictionaryService = geographyDictionaryService;
        this.configurationFieldsMapper = configurationFieldsMapper;
    }

    public async Task InitializeAsync()
    {
        // Returns control to the caller at once; the rest of the method runs as a later
        // continuation.
        await Task.Yield();

        IReadOnlyDictionary<string, string>? ocrData = this.memoryCache.Get<IReadOnlyDictionary<string, string>>("lastOcrResult");

        // A missing or empty result marks the page empty and clears the groups, but FormName keeps
        // whatever value it had before.
        if (ocrData is null || ocrData.Count == 0)
        {
            this.IsEmpty = true;
            this.FieldGroups = [];
            return;
        }

        this.FormName = ocrData.TryGetValue("FormName", out var name) ? name : string.Empty;

        // The mapping runs on a thread-pool thread, and an unknown form name throws
        // NotSupportedException out of InitializeAsync, leaving FieldGroups unchanged. The items
        // are then grouped by GroupName. The unnamed group keeps only items with text. A named
        // group keeps all its items but is dropped when none of them has text. The unnamed group
        // is ordered after the named ones.
        var groups = (await Task.Run(() =>
        {
            FormType? formType = this.configurationFieldsMapper.GetFormType(this.FormName);

            if (formType is null)
                throw new NotSupportedException($"Unsupported form name: {this.FormName}");

            FormType type = formType.Value;

            var configurations = this.configurationFieldsMapper.GetFieldsConfiguration(type);

            var allFields = new List<OcrFieldItem>();

            // Items follow configuration order, so fields the OCR did not return still become
            // items, with a null value.
            foreach (var configuration in configurations)
            {
                ocrData.TryGetValue(configuration.Key, out var value);

                // The override lookup can replace the configured type depending on the recognized
                // value; an absent value is passed as an empty string.
                var overridenType = this.configurationFieldsMapper.FindOverriddenFieldType(configuration.Key, value ?? string.Empty, type);
                var fieldType = overridenType ?? configuration.FieldType;

                var subType = configuration.FieldSubType;

                // Currency text is parsed with invariant rules and shown in the current culture,
                // e.g. "1234.5" becomes "1,234.50" under en-US; text that does not parse is kept
                // as read.
                if (subType == FieldSubType.Currency && !string.IsNullOrWhiteSpace(value)
                    && decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var number))
                {
                    value = number.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
                }

                var fieldModel = new OcrFieldItem
                {
                    Title = configuration.Key,
                    Label = configuration.Label,
                    GroupName = configuration.Group,
                    Value = value,
                    EditCommand = EditFieldCommand,
                    DataType = fieldType,
                    SubType = subType,
                    Options = configuration.Options,
                };

                // Only a case-insensitive "True" checks the box; other non-null text leaves it
                // unchecked, and a null value skips this step.
                if (fieldModel.IsCheckbox && value is not null)
                {
                    fieldModel.IsFieldChecked = value.Equals(bool.TrueString, System.StringComparison.OrdinalIgnoreCase);
                }

                allFields.Add(fieldModel);
            }

            if (allFields.Count > 0)
            {
                // The flag is set in configuration order, before the grouping and filtering that
                // follow.
                allFields.Last().IsLastField = true;
            }

            return allFields;
        }))
        .GroupBy(x => x.GroupName ?? string.Empty)
            .Select(g => new OcrFieldGroup(
                string.IsNullOrEmpty(g.Key) ? g.Where(i => !string.IsNullOrWhiteSpace(i.Value)) : g) { Name = g.Key })
            .Where(g => g.Any(i => !string.IsNullOrWhiteSpace(i.Value)))
            .OrderBy(g => string.IsNullOrEmpty(g.Name) ? 1 : 0)
            .ToList();

        this.FieldGroups = new ObservableCollection<OcrFieldGroup>(groups!);
    }

    [RelayCommand]
    private async Task NavigateToCameraPageAsync()
    {
        // The cast stores the stage as a nullable PhotoAdjustmentStage before navigating back one
        // level.
        this.memoryCache.Set("pendingPhotoAdjustmentStage", (PhotoAdjustmentStage?)PhotoAdjustmentStage.PostOcr);
        await Shell.Current.GoToAsync("..");
    }

    [RelayCommand]
    private async Task EditField(OcrFieldItem field)
    {
        if (field is null) return;

        // For country and tax-office fields the editor receives the dictionary key, while the
        // displayed name is passed alongside as the original value.
        var value = GetValueForEdit(field.SubType, field.Value);

        var wizardField = new WizardField(
            field.Title,
            field.Label ?? string.Empty,
            field.GroupName,
            field.DataType,
            field.SubType,
            value,
            field.Value,
            Editable: true,
            Visible: true,
            Required: false,
            RequireSubwizard: false,
            Help: null,
            SubTitle: null,
            MinInclusive: null,
            MaxInclusive: null,
            Options: field.Options,
            IconType: IconType.None);

        // The callback receives the edited text and applies it to this same item through
        // SaveEditedValue.
        await this.editNavigation.OpenEditFieldAsync(wizardField, value => this.SaveEditedValue(value, field));
    }

    private async Task SaveEditedValue(string value, OcrFieldItem field)
    {
        // The edit is recorded with the field title and the photo trigger held in the cache.
        var trigger = this.memoryCache.Get<PhotoTrigger>("PhotoTrigger");
        AppMetrics.RecordOcrFieldEdit(field.Title, trigger);

        // Reverses GetValueForEdit, turning a key chosen in the editor back into its display name.
        value = GetValueForKey(field.SubType, value);

        // Blank input removes the item instead of storing an empty value. A named group is removed
        // once it is empty, but the unnamed group stays even with no items.
        if (string.IsNullOrWhiteSpace(value))
        {
            var group = this.FieldGroups.FirstOrDefault(g => g.Contains(field));
            group?.Remove(field);

            if (group is not null && !string.IsNullOrEmpty(group.Name) && !group.Any())
            {
                this.FieldGroups.Remove(group);
            }
        }
        else
            field.Value = value;

        // The editor modal is closed after either branch.
        await this.navigationService.PopModalAsync(true);
    }

    [RelayCommand]
    private async Task SaveAndContinue()
    {
        // Existing cached form data is reused, so keys from earlier steps survive unless a field
        // with the same title overwrites them.
        var formData = this.memoryCache.Get<Dictionary<string, string>>("ocrFormData") ?? [];

        foreach (var group in this.FieldGroups)
        {
            foreach (var field in group)
            {
                var key = field.Title ?? string.Empty;
                // A checkbox with no value is saved as "false"; any other null value becomes an
                // empty string.
                var value = field.Value ?? (field.IsCheckbox ? "false" : string.Empty);

                // Items without a title are skipped, since they have no key to store under.
                if (string.IsNullOrEmpty(key)) continue;

                formData[key] = value;
            }
        }

        // A blank FormName leaves any earlier cached FormName entry in place.
        if (!string.IsNullOrWhiteSpace(this.FormName))
        {
            formData["FormName"] = this.FormName;
        }

        this.memoryCache.Set("ocrFormData", formData);

        await Shell.Current.GoToAsync("OcrConfirmationPage");
    }

    private string GetValueForEdit(FieldSubType fieldSubType, string value)
    {
        // Finds the entry whose display value matches the text case-insensitively and returns its
        // key; with no match the text itself is returned.
        if (fieldSubType is FieldSubType.Country or FieldSubType.CurrencyCountry)
        {
            return this.geographyDictionaryService.GetCountries()
            .Where(c => string.Equals(c.Value, value, System.StringComparison.OrdinalIgnoreCase))
            .Select(c => c.Key)
            .FirstOrDefault()
            ?? value;
        }

        if (fieldSubType == FieldSubType.TaxOffice)
        {
            return this.geographyDictionaryService.GetTaxOffices()
                .Where(c => string.Equals(c.Value, value, System.StringComparison.OrdinalIgnoreCase))
                .Select(c => c.Key)
                .FirstOrDefault()
                ?? value;
        }

        return value;
    }

    private string GetValueForKey(FieldSubType fieldSubType, string key)
    {
        // Null or empty input is returned as is, which SaveEditedValue then treats as a removal.
        if (string.IsNullOrEmpty(key))
        {
            return key;
        }

        if (fieldSubType is FieldSubType.Country or FieldSubType.CurrencyCountry)
        {
            // Keys not found in the dictionary pass through unchanged, so free text typed in the
            // editor is kept.
            if (this.geographyDictionaryService.GetCountries().TryGetValue(key, out var value))
            {
                return value;
            }
            return key;
        }

        if (fieldSubType == FieldSubType.TaxOffice)
        {
            if (this.geographyDictionaryService.GetTaxOffices().TryGetValue(key, out var value))
            {
                return value;
            }
            return key;
        }

        return key;
    }
}
