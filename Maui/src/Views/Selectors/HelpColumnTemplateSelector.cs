/*
 * Chooses between a radio group row layout with a help column and one without, based on the owning
 * group view's ShowHelpColumn setting.
 */
using Maui.ViewModels.Controls;

namespace Maui.Views.Selectors;

public class HelpColumnTemplateSelector : DataTemplateSelector
{
    public DataTemplate? WithHelpColumnTemplate { get; set; }

    public DataTemplate? WithoutHelpColumnTemplate { get; set; }

    protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
    {
        // The choice needs the item's Parent to be a RadioGroupView. An item with no parent, or
        // with a parent of another type, gets WithoutHelpColumnTemplate.
        if (item is RadioGroupItem radioItem && radioItem.Parent is RadioGroupView owner)
        {
            return owner.ShowHelpColumn ? WithHelpColumnTemplate : WithoutHelpColumnTemplate;
        }

        // Fallback to without help column
        return WithoutHelpColumnTemplate;
    }
}
