using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Extensions;

namespace Infrastructure.Adapters;

internal sealed class CorrectionAdapter
    : WizardStepAdapterBase<IOrdZuSubWizard, CorrectionInput, CorrectionStep>
{
    /// <inheritdoc />
    protected override Common.ElementType? SupportedElementType => null;

    /// <inheritdoc />
    protected override SubWizardType? SupportedSubWizardType => SubWizardType.Correction;

    /// <inheritdoc />
    public override CorrectionStep MapToStep(IOrdZuSubWizard element, PitFormDraft draft)
        => new("Correction",
            "Correction",
            "Korekta",
            element.Correction.ToInput(),
            element.RodzajKorekty.ToInput(),
            element.CorrectionReason);

    /// <inheritdoc />
    public override StepApplyResult ApplyInput(IOrdZuSubWizard element, CorrectionInput input)
    {
        // Filing purpose and correction type are overwritten only when supplied, so a null leaves
        // the existing value.
        if (input.FilingPurpose.HasValue) 
            element.Correction = input.FilingPurpose.Value.ToDomain();
        if (input.CorrectionType.HasValue)
            element.RodzajKorekty = input.CorrectionType.Value.ToDomain();
        // The reason is always overwritten, even with null.
        element.CorrectionReason = input.CorrectionReason;
        return StepApplyResult.Empty;
    }
}
