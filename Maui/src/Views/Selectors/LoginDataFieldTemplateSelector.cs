/*
 * Shows login-data fields with ButtonTemplate when they are buttons and with StandardTemplate
 * otherwise.
 */
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

public class LoginDataFieldTemplateSelector : DataTemplateSelector
{
    public DataTemplate? StandardTemplate { get; set; }

    public DataTemplate? ButtonTemplate { get; set; }

    protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
    {
        // Anything that is not a QuestionFieldViewModel, including null, also gets
        // StandardTemplate.
        if (item is QuestionFieldViewModel field && field.IsButton)
        {
            return ButtonTemplate;
        }

        return StandardTemplate;
    }
}
