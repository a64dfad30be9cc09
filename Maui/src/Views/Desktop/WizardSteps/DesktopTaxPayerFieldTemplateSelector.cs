/*
 * Picks the data template for each item in a desktop taxpayer wizard step from the item's
 * view-model type and the flags on its Inner field. The host sets the six template properties
 * before items are templated. Anything unmatched, including a field with no flag set, falls back
 * to InputTemplate.
 */
using Maui.Platforms.Windows.ViewModels.Steps;

namespace Maui.Views.Desktop.WizardSteps;

public class DesktopTaxPayerFieldTemplateSelector : DataTemplateSelector
{
    public DataTemplate InputTemplate { get; set; } = null!;
    public DataTemplate DropdownTemplate { get; set; } = null!;
    public DataTemplate CheckboxTemplate { get; set; } = null!;
    public DataTemplate DateTemplate { get; set; } = null!;
    public DataTemplate IdentifierGroupTemplate { get; set; } = null!;
    public DataTemplate PostalHintTemplate { get; set; } = null!;
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Arms are tried top to bottom, so a field flagged both IsDropdown and IsCheckbox gets
        // DropdownTemplate, and year fields reuse the dropdown template.
        return item switch
        {
            DesktopTaxPayerIdentifierGroupViewModel => IdentifierGroupTemplate,
            DesktopTaxPayerHintViewModel => PostalHintTemplate,
            DesktopTaxPayerFieldViewModel { Inner.IsDropdown: true } => DropdownTemplate,
            DesktopTaxPayerFieldViewModel { Inner.IsYear: true } => DropdownTemplate,
            DesktopTaxPayerFieldViewModel { Inner.IsCheckbox: true } => CheckboxTemplate,
            DesktopTaxPayerFieldViewModel { Inner.IsDateInput: true } => DateTemplate,
            _ => InputTemplate
        };
    }
}
