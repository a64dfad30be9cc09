/*
 * Headings for a field's options split into popular and remaining groups; For returns null unless
 * the field has priority options and a priority header.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using SharedInterface.Resources.Translations;

namespace SharedInterface.Models;

public sealed record OptionGroupHeaders(string Popular, string Rest, IconType Icon)
{
    public static string RestHint => CommonResources.AlphabeticalOrder;

    public static OptionGroupHeaders? For(WizardField field)
    {
        if (field.PriorityOptions is not { Count: > 0 }
            || field.PriorityHeader is not { } header)
        {
            return null;
        }

        return new OptionGroupHeaders(header.Title, header.RestTitle, header.Icon);
    }
}
