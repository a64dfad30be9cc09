/*
 * Selects templates for an options step. Question fields become primary or secondary buttons,
 * input-form entries get their own template, and anything else is shown as a standard field.
 */
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

public class OptionsStepTemplateSelector : DataTemplateSelector
{
    public DataTemplate? StandardFieldTemplate { get; set; }

    public DataTemplate? PrimaryButtonTemplate { get; set; }

    public DataTemplate? SecondaryButtonTemplate { get; set; }

    public DataTemplate? InputFormEntryTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Arms are tried from top to bottom. The two QuestionFieldViewModel arms together cover
        // every such instance, so a question field never falls through to the
        // InputFormEntryViewModel arm or to the fallback.
        return item switch
        {
            QuestionFieldViewModel { IsPrimaryButton: true } => PrimaryButtonTemplate,
            QuestionFieldViewModel { IsPrimaryButton: false } => SecondaryButtonTemplate,
            InputFormEntryViewModel => InputFormEntryTemplate,
            _ => StandardFieldTemplate,
        };
    }
}
