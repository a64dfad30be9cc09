/*
 * Picks how a select-list entry is drawn: section starts first, then popular or marked items, then
 * plain items, with the first matching case winning.
 */
using Maui.Models;

namespace Maui.Views.Selectors;

public class SelectItemTemplateSelector : DataTemplateSelector
{
    public DataTemplate ItemTemplate { get; set; }

    public DataTemplate MarkedItemTemplate { get; set; }

    public DataTemplate SectionStartTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // An item counts as a section start when IsSectionStart is set or SectionHeader is
        // non-empty, so a popular item that starts a section still gets SectionStartTemplate.
        // Anything that is not a SelectItem gets ItemTemplate.
        if (item is SelectItem selectItem)
        {
            // Grouping headers first
            if (selectItem.IsSectionStart ||
                !string.IsNullOrEmpty(selectItem.SectionHeader))
            {
                return SectionStartTemplate!;
            }

            // Then decorated (popular/marked) items
            if (selectItem.IsPopular || selectItem.IsSelectedMarked)
            {
                return MarkedItemTemplate!;
            }
        }

        // Fallback normal
        return ItemTemplate!;
    }
}
