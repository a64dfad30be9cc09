using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Factories.OptionsBuilders;

/// <summary>
/// YearOptionsBuilder class that implements the IFieldOptionsBuilder interface. 
/// It is responsible for building a list of select items representing a range of years for a wizard field based on its minimum and maximum inclusive values, and identifying the currently selected year if it falls within that range.
/// </summary>
public sealed class YearOptionsBuilder : IFieldOptionsBuilder
{
    /// <summary>
    /// Determines whether the options builder can handle the given wizard field, which is indicated by the presence of a DataType property set to "Year" in the field's configuration.
    /// </summary>
    /// <param name="wizardField"></param>
    /// <returns></returns>
    public bool CanBuild(WizardField wizardField)
    {
        return wizardField.DataType == FieldType.Year;
    }

    /// <summary>
    /// Builds a list of select items representing a range of years for the specified wizard field, identifying the currently selected year if it falls within that range.
    /// </summary>
    /// <param name="wizardField"></param>
    /// <param name="selectCommand"></param>
    /// <returns></returns>
    public FieldOptionsResult BuildOptions(WizardField wizardField, IRelayCommand selectCommand)
    {
        // When no bounds are set, the range defaults to 1900 through 2025.
        var min = wizardField.MinInclusive ?? 1900;
        var max = wizardField.MaxInclusive ?? 2025;

        // The capacity is the number of years plus one blank entry. For example, 1900 to 2025
        // gives 126 years plus 1, which is 127 items.
        var options = new List<SelectItem>(max - min + 2)
        {
            new () { Key = string.Empty, Value = string.Empty }
        };

        SelectItem? selected = null;

        // Years are listed from newest to oldest.
        for (var year = max; year >= min; year--)
        {
            var item = new SelectItem { Key = year.ToString(), Value = year.ToString() };
            options.Add(item);

            // This is an exact string match. A value outside the range, or one with extra spaces,
            // leaves the selection null.
            if (year.ToString() == wizardField.Value)
            {
                selected = item;
            }
        }

        return new FieldOptionsResult { Options = options, SelectedOption = selected };
    }
}
