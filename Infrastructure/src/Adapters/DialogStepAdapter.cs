namespace Infrastructure.Adapters;

using Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Wizards;
using Domain.Wizard;

/// <summary>
/// Adapter for DialogSubWizard - handles confirmation dialogs.
/// Responsibility: Convert DialogSubWizard (ISubWizard) to DialogStep and back.
/// Cannot adapt from Form (IForm) or Element (IElement) per design assumption.
/// </summary>
internal sealed class DialogStepAdapter(IWizardPersistenceService persistence) : WizardStepAdapterBase<IDialogSubWizard, DialogInput, DialogStep>
{
    /// <summary>
    /// Returning null here means this adapter is never chosen by element type; it is matched only
    /// through the sub-wizard type below.
    /// </summary>
    protected override ElementType? SupportedElementType => null;

    protected override SubWizardType? SupportedSubWizardType => SubWizardType.Dialog;

    public override DialogStep MapToStep(IDialogSubWizard element, PitFormDraft draft)
    {
        // The title fills both the second and third step fields, so the dialog shows the same text
        // in those two places.
        return new DialogStep("Dialog", element.Title, element.Title, element.Text);
    }

    public override StepApplyResult ApplyInput(IDialogSubWizard element, DialogInput input)
    {
        if (input.Confirmed)
        {
            // Confirming notifies the sub-wizard first, then removes the current PIT from the
            // shared draft and resets the sub-wizard index so later steps do not point at the
            // removed entry.
            element.ConfirmPressed();
            PitFormDraft externalDraft = persistence.GetCurrentDraft();
            externalDraft.RemovePitByIndex(externalDraft.CurrentPitIndex);
            externalDraft.ResetSubWizardIndex();
        }
        else
        {
            // Refusal only notifies the sub-wizard; the draft is left as it was.
            element.RefusePressed();
        }

        return StepApplyResult.Empty;
    }
}
