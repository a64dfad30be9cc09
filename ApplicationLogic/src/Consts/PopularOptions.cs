/*
 * Picks the options to show first for a wizard field. It returns the field's own PriorityOptions
 * when non-empty, otherwise a fixed country list for country subtypes, otherwise null.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Consts;

public static class PopularOptions
{
    public static readonly IReadOnlyCollection<string> Countries = ["PL", "UA", "BY", "DE", "GB", "US"];

    public static IReadOnlyCollection<string>? For(WizardField field)
    {
        // An empty PriorityOptions list falls through. For example, a Country field with zero
        // priorities still gets the six default countries.
        if (field.PriorityOptions is { Count: > 0 } priority)
            return priority;
        if (field.SubType is FieldSubType.Country or FieldSubType.CountryNonPL)
            return Countries;
        return null;
    }
}
