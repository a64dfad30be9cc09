/*
 * Maps the safety screen element to a step whose IDs and title are fixed and whose only
 * element-dependent value is the send mode. Input sent back to this step is ignored.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Ending;
using Common.Wizards;
using Domain.Wizard;

namespace Infrastructure.Adapters;

internal sealed class SafetyScreenAdapter : WizardStepAdapterBase<ISafetyScreen, SafetyScreenInput, SafetyScreenStep>
{
    private readonly IAuthService authService;
    public SafetyScreenAdapter(IAuthService authService)
    {
        this.authService = authService;
    }

    protected override ElementType? SupportedElementType => ElementType.SafetyScreen;
    protected override SubWizardType? SupportedSubWizardType => null;

    public override SafetyScreenStep MapToStep(ISafetyScreen element, PitFormDraft draft)
    {
        return new SafetyScreenStep(
            StepId: "SafetyScreen",
            UniqueId: "SafetyScreen",
            Title: "Bezpieczeństwo PIT",
            SentMode: element.SendMode);
    }

    public override StepApplyResult ApplyInput(ISafetyScreen element, SafetyScreenInput input)
    {
        // The input causes no change and no errors.
        return StepApplyResult.Empty;
    }
}
