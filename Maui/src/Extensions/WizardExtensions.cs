using ApplicationLogic.Models.WizardsObjects;
using System.Collections.ObjectModel;

namespace Maui.Extensions;

/// <summary>
/// Utility methods for working with observable collections of wizard fields.
/// </summary>
internal static class WizardExtensions
{
    /// <summary>
    /// Flattens one level of groups; groups themselves are dropped from the result and nested
    /// groups inside groups are not expanded.
    /// </summary>
    public static IEnumerable<IWizardFieldViewModel> ExtractGroupFields(
        this ObservableCollection<IWizardFieldViewModel> fields)
    {
        // If there are no groups, return the fields as-is
        var hasGroups = fields.OfType<WizardFieldGroup>().Any();

        // Without groups the collection is returned as-is, keeping its order.
        if (!hasGroups)
        {
            return fields.OfType<IWizardFieldViewModel>();
        }

        // Combine: nested group fields + fields directly in the collection
        return fields.OfType<WizardFieldGroup>()
            .SelectMany(group => group)
            .OfType<IWizardFieldViewModel>()
            .Concat(fields.Where(f => f is not WizardFieldGroup));
    }
}
