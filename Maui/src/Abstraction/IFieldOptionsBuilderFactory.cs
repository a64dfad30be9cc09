/*
 * Declares choosing the options builder to use for a given WizardField.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Abstraction;

public interface IFieldOptionsBuilderFactory
{
    IFieldOptionsBuilder SelectBuilder(WizardField wizardField);
}
