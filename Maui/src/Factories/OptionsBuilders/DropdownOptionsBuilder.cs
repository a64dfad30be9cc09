using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Factories.OptionsBuilders;

/// <summary>
/// DropdownOptionsBuilder class that implements the IFieldOptionsBuilder interface. 
/// It is responsible for building a list of select items for a wizard field based on its options and allowing for free text input if specified.
/// </summary>
public sealed class DropdownOptionsBuilder : IFieldOptionsBuilder
{
    /// <summary>
    /// Determines whether the options builder can handle the given wizard field, which is indicated by the presence of options in the field's configuration.
    /// </summary>
    /// <param name="wizardField"></param>
    /// <returns></returns>
    public bool CanBuild(WizardField wizardField)
    {
        // Any non-null Options list qualifies, even an empty one.
        return wizardField.Options != null;
    }

    /// <summary>
    /// Builds a list of select items for the specified wizard field based on its options and optionally allows for free text input.
    /// </summary>
    /// <param name="wizardField"></param>
    /// <param name="selectCommand"></param>
    /// <returns></returns>
    public FieldOptionsResult BuildOptions(WizardField wizardField, IRelayCommand selectCommand)
    {
        // This assumes CanBuild returned true. Null Options would throw here.
        var options = new List<SelectItem>(wizardField.Options!.Count);
        SelectItem? selected = null;

        foreach (var o in wizardField.Options!)
        {
            var item = new SelectItem
            {
                Key = o.Key,
                Value = o.Value,
                SelectCommand = selectCommand
            };

            options.Add(item);

            // The stored value can match either an option's key or its display value. If several
            // options match, the last one wins.
            if (o.Key == wizardField.Value || o.Value == wizardField.Value)
            {
                selected = item;
            }
        }

        // jeżeli nie znaleziono na liście, ale value istnieje i dozwolony jest dowolny tekst -> wybieramy wartość spoza listy
        var allowsFreeText =
            wizardField.AllowFreeText
            || wizardField.DataType == FieldType.AllowedOrString;

        // A value that is not in the list is kept only when free text is allowed; otherwise
        // nothing is selected. The synthesized item becomes the selection but is not added to
        // Options.
        if (selected == null && !string.IsNullOrWhiteSpace(wizardField.Value) && allowsFreeText)
        {
            selected = new SelectItem
            {
                Key = wizardField.Value,
                Value = wizardField.Value,
                SelectCommand = selectCommand
            };
        }

        return new FieldOptionsResult { Options = options, SelectedOption = selected };
    }
}
