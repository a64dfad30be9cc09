using Maui.Models;
using Maui.Platforms.Windows.Models;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Extensions.Logging;
using SharedInterface.Helpers;
using static Maui.Helpers.MauiHelperFunctions;

namespace Maui.Platforms.Windows.Mappers;

/// <summary>
/// Maps between <see cref="DesktopTaxPayerFieldViewModel"/> and
/// <see cref="TaxPayerField"/>, preserving the platform-specific <see cref="TaxPayerNameHintItem"/> rich hint model.
/// </summary>
public static class TaxPayerFieldViewModelMapper
{
    /// <summary>
    /// Extension members apply to any DesktopTaxPayerFieldViewModel; ToField sends only the value,
    /// while ToHintItem copies the display state, so the two are not inverses.
    /// </summary>
    extension(DesktopTaxPayerFieldViewModel model)
    {
        /// <summary>
        /// Converts property meta tags and field value data into a tax filing service payload.
        /// </summary>
        /// <returns>
        /// An initialized <see cref="TaxPayerField"/> payload.
        /// </returns>
        public TaxPayerField ToField() => new()
        {
            FieldValue = model.Inner.IsToggle
                ? (model.Inner.ToggleState == true).ToString()
                : model.Inner.SelectedOption?.Value ?? string.Empty,
        };

        /// <summary>
        /// Creates an <see cref="TaxPayerNameHintItem"/> from the current state of the desktop input field view.
        /// </summary>
        /// <returns>
        /// A populated <see cref="TaxPayerNameHintItem"/>.
        /// </returns>
        public TaxPayerNameHintItem ToHintItem() => new()
        {
            Label = model.Inner.Field?.Label ?? string.Empty,
            HelpText = model.Inner.Field?.HelpText ?? string.Empty,
            Value = model.Inner.DisplayValue,
            IsReadOnly = model.IsReadOnly,
            IsSearchEnabled = model.Inner.IsSearchEnabled,
            AllowFreeText = model.Inner.AllowFreeText,
            Options = model.Inner.DropdownOptions?.Select(opt => new SelectItem(opt.Label, opt.Value)).ToList() ?? [],
            PopularOptionKeys = model.Inner.PopularOptionKeys?.ToList() ?? [],
            PopularOptionHeaders = new OptionGroupHeaders(
                model.Inner.PopularOptionHeaders.SectionHeader,
                model.Inner.PopularOptionHeaders.OptionHeader),
            Span = model.Inner.Span,
            IsVisible = model.Inner.IsFieldVisible,
        };
    }
}
