/*
 * Presents a fixed two-option step, print or send electronically, and forwards the chosen code to
 * the matching IChooseWay method, returning that method's dictionary as the step's errors.
 */
using Common.Wizards;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Ending;
using Domain.Wizard;


namespace Infrastructure.Adapters;

/// <summary>
/// Maps the SDK <see cref="IChooseWay"/> element to a <see cref="ChooseWayStep"/> UI step
/// and applies the user's send/print choice by calling <see cref="IChooseWay.NextAndSend"/>
/// or <see cref="IChooseWay.NextAndPrint"/>.
/// </summary>
internal sealed class ChooseWayAdapter
    : WizardStepAdapterBase<IChooseWay, ChooseWayInput, ChooseWayStep>
{
    /// <inheritdoc />
    protected override ElementType? SupportedElementType => ElementType.ChooseWay;

    /// <inheritdoc />
    protected override SubWizardType? SupportedSubWizardType => null;

    /// <inheritdoc />
    public override ChooseWayStep MapToStep(IChooseWay element, PitFormDraft draft)
    {
        // The action codes "Print" and "Send" must match the cases in ApplyInput; the labels are
        // fixed Polish texts.
        var actions = new List<ChooseWayAction>
        {
            new("Print", "Kontynuuj w trybie druku deklaracji"),
            new("Send", "Kontynuuj w trybie wysyłki elektronicznej")
        };

        return new ChooseWayStep(
            "ChooseWay",
            "ChooseWay",
            "Wyślij swój PIT online do Urzędu Skarbowego lub wydrukuj",
            actions);
    }

    /// <inheritdoc />
    public override StepApplyResult ApplyInput(IChooseWay element, ChooseWayInput input)
    {
        // An unknown action code leaves this empty dictionary, so no element method is called.
        Dictionary<string, string> result = new();
        switch (input.ActionCode)
        {
            case "Print":
                result = element.NextAndPrint();
                break;
            case "Send":
                result = element.NextAndSend();
                break;
        }

        // The dictionary returned by NextAndPrint or NextAndSend becomes the error set; no rebuilt
        // step is attached.
        return StepApplyResult.WithErrors(result);
    }
}
