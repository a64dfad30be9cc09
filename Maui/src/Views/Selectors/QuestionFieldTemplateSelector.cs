/*
 * Chooses the template for an entry in a question list by its runtime type. Section headers, step
 * data fields, month selectors and radio groups each get their own template, and all other items
 * fall back to StandardFieldTemplate.
 */
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

public class QuestionFieldTemplateSelector : DataTemplateSelector
{
    public DataTemplate? SectionHeaderTemplate { get; set; }

    public DataTemplate? StandardFieldTemplate { get; set; }

    public DataTemplate? RadioGroupTemplate { get; set; }

    public DataTemplate? MonthSelectorTemplate { get; set; }

    public DataTemplate? DataFieldTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // The switch takes the first arm whose type matches, so a type placed below an arm that
        // already matches it would never be reached. The last two arms return the same template,
        // so any unmatched item, null included, gets StandardFieldTemplate.
        return item switch
        {
            SectionHeaderFieldViewModel => SectionHeaderTemplate,
            ViewModels.Steps.StepDataFieldViewModel => DataFieldTemplate,
            QuestionMonthSelectorViewModel => MonthSelectorTemplate,
            QuestionRadioGroupViewModel => RadioGroupTemplate,
            QuestionFieldViewModel => StandardFieldTemplate,
            _ => StandardFieldTemplate,
        };
    }
}
