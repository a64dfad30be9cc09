/*
 * Maps the log-in screen element to a fixed step and ignores its input.
 */
namespace Infrastructure.Adapters;

using Common;
using Common.Ending;
using Common.Wizards;
using Domain.Wizard;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Adapter for LoginScreenElement.
/// </summary>
internal sealed class LoginScreenAdapter : WizardStepAdapterBase<ILogInScreen, LoginScreenInput, LoginScreenStep>
{
    protected override ElementType? SupportedElementType => ElementType.LogInScreen;

    protected override SubWizardType? SupportedSubWizardType => null;

    public override LoginScreenStep MapToStep(ILogInScreen element, PitFormDraft draft)
    {
        // Every value is constant: the step reads neither the element nor the draft and always
        // reports IsLoggedIn as false.
        return new LoginScreenStep(
            StepId: "LogIn",
            UniqueId: "LogIn",
            Title: "Logowanie",
            IsLoggedIn: false);
    }

    public override StepApplyResult ApplyInput(ILogInScreen element, LoginScreenInput input)
    {
        // Input leaves the element untouched and returns an empty result.
        return StepApplyResult.Empty;
    }
}
