/*
 * Declares a builder whose CanBuild tests a WizardField before BuildOptions produces options wired
 * to a select command.
 */
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.Input;
using Maui.Models;

namespace Maui.Abstraction;

public interface IFieldOptionsBuilder
{
    bool CanBuild(WizardField wizardField);
    FieldOptionsResult BuildOptions(WizardField wizardField, IRelayCommand selectCommand);
}
