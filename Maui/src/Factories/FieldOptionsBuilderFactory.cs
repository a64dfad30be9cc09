using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;

namespace Maui.Factories;

/// <summary>
/// FieldOptionsBuilderFactory class that implements the IFieldOptionsBuilderFactory interface.
/// It is responsible for selecting the first options builder that can handle a given wizard field.
/// </summary>
public sealed class FieldOptionsBuilderFactory : IFieldOptionsBuilderFactory
{
    private readonly IEnumerable<IFieldOptionsBuilder> builders;

    /// <summary>
    /// FieldOptionsBuilderFactory constructor.
    /// </summary>
    /// <param name="builders"></param>
    public FieldOptionsBuilderFactory(IEnumerable<IFieldOptionsBuilder> builders)
    {
        this.builders = builders;
    }

    /// <summary>
    /// Selects the first options builder able to build options for the specified wizard field, or null if none can.
    /// </summary>
    /// <param name="wizardField"></param>
    /// <returns></returns>
    public IFieldOptionsBuilder SelectBuilder(WizardField wizardField)
    {
        // The builder enumeration order decides the winner. The first builder whose CanBuild
        // returns true is used, and the result is null if none match. For example, a Year field
        // that also has Options goes to whichever builder comes first.
        return builders.FirstOrDefault(b => b.CanBuild(wizardField));
    }
}
