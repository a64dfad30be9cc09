using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;

namespace Maui.Mappers;

using System.Linq;

/// <summary>
/// Thin coordinator: picks the strategy that handles the given step,
/// passes it a context, and returns the view models it produces.
/// </summary>
public class WizardFieldMapper : IWizardFieldMapper
{
    private readonly IEnumerable<IWizardStepFieldsMapperStrategy> strategies;

    public WizardFieldMapper(IEnumerable<IWizardStepFieldsMapperStrategy> strategies)
    {
        this.strategies = strategies;
    }

    /// <summary>
    /// Uses the first strategy that accepts the step; First throws InvalidOperationException if
    /// none does, and the result is lazy, so mapping runs only when enumerated.
    /// </summary>
    public IEnumerable<IWizardFieldViewModel> MapStep(IWizardUiStep step, WizardFieldMapContext context)
        => strategies.First(s => s.CanHandle(step)).Map(step, context);
}
