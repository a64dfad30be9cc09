using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using SharedInterface.Resources.Translations;

namespace Maui.Models;

/// <summary>
/// Section headers of a dropdown that lists its popular options first, taken from the field's
/// priority header; a field without one gets null and its list shows no headers.
/// </summary>
public sealed record OptionGroupHeaders(string Popular, string Rest, IconType Icon)
{
    /// <summary>
    /// Hint under the header of the remaining options, which keep their alphabetical order.
    /// </summary>
    public static string RestHint => CommonResources.AlphabeticalOrder;

    public static OptionGroupHeaders? For(WizardField field)
        => field.PriorityHeader is { } header ? new(header.Title, header.RestTitle, header.Icon) : null;
}
