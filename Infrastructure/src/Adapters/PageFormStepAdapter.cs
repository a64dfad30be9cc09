/*
 * Builds a PageFormStep for income-form pages when the screen strategy asks for page forms; all
 * field mapping comes from PageStepAdapterBase.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common.Forms;
using Infrastructure.Abstraction;

namespace Infrastructure.Adapters;

internal sealed class PageFormStepAdapter : PageStepAdapterBase<PageFormStep>
{
    public PageFormStepAdapter(
        IScreenCustomizationStrategy screenCustomizationStrategy): base(screenCustomizationStrategy) { }

    /// <summary>
    /// This is the exact negation of PagePreviewStepAdapter.CanHandle, so every page is claimed by
    /// exactly one of the two adapters.
    /// </summary>
    protected override bool CanHandle(IPage page) =>
        screenCustomizationStrategy.ShouldUsePageForm && IsIncomeForm(page);

    protected override PageFormStep CreateStep(IPage element, string stepId, string uniqueId, string title,
        IReadOnlyList<WizardField> fields, string formName, string taxPayer, string subName)
        => new(stepId, uniqueId, title, fields, formName, taxPayer, subName);
}
