/*
 * Shows the tax form choices as two checkbox groups and writes the user's picks back to the
 * selector. Spouse mode is read from whether the PIT-37 spouse checkbox is visible, and both
 * methods rely on it. In MapToStep, spouse mode gives each form a payer and a spouse checkbox. In
 * ApplyInput, spouse picks are written only in that mode.
 */
namespace Infrastructure.Adapters;

using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Wizards;
using Domain.Wizard;
using Resources;

/// <summary>
/// Adapter for FormSelectorWizardPage - handles form selection (PIT-36, PIT-37, etc.).
/// Responsibility: Convert FormSelector (IElement) to FormSelectorStep and back.
/// </summary>
internal class FormSelectorStepAdapter : WizardStepAdapterBase<IFormSelector, FormSelectorInput, FormSelectorStep>
{
    protected override ElementType? SupportedElementType => ElementType.FormSelector;

    protected override SubWizardType? SupportedSubWizardType => null;

    public override FormSelectorStep MapToStep(IFormSelector element, PitFormDraft draft)
    {
        bool isSpouseMode = element.Pit37_m.Visible;

        // PIT-36L is mapped with its base checkbox in all three slots and forced into single mode,
        // so it never shows a spouse choice.
        var popularForms = new List<FormSelectorStepForm>
        {
            MapForm(FormType.PIT37, element.Pit37, element.Pit37_p, element.Pit37_m, isSpouseMode, false, AdaptersResources.PIT37Label, AdaptersResources.PIT37Help),
            MapForm(FormType.PIT36, element.Pit36, element.Pit36_p, element.Pit36_m, isSpouseMode, false, AdaptersResources.PIT36Label, AdaptersResources.PIT36Help)
        };

        var otherForms = new List<FormSelectorStepForm>
        {
            MapForm(FormType.PIT36L, element.Pit36L, element.Pit36L, element.Pit36L, isSpouseMode, true, AdaptersResources.PIT36LLabel, AdaptersResources.PIT36LHelp),
            MapForm(FormType.PIT28, element.Pit28, element.Pit28_p, element.Pit28_m, isSpouseMode, false, AdaptersResources.PIT28Label, AdaptersResources.PIT28Help),
            MapForm(FormType.PIT38, element.Pit38, element.Pit38_p, element.Pit38_m, isSpouseMode, false, AdaptersResources.PIT38Label, AdaptersResources.PIT38Help),
            MapForm(FormType.PIT39, element.Pit39, element.Pit39_p, element.Pit39_m, isSpouseMode, false, AdaptersResources.PIT39Label, AdaptersResources.PIT39Help)
        };

        var groups = new List<FormSelectorStepFormGroup>
        {
            new(AdaptersResources.PopularForms, popularForms),
            new(AdaptersResources.OtherForms, otherForms)
        };

        return new FormSelectorStep(
            "FormSelector",
            "FormSelector",
            AdaptersResources.FormsLabel,
            groups);
    }

    public override StepApplyResult ApplyInput(IFormSelector element, FormSelectorInput input)
    {
        bool isSpouseMode = element.Pit37_m.Visible;

        // The payer and spouse picks for PIT-37 and PIT-36 collapse into one value each; for
        // example, payer off and spouse on gives true.
        bool pit37Combined = input.Pit37Payer || input.Pit37Spouse;
        bool pit36Combined = input.Pit36Payer || input.Pit36Spouse;

        // Delegating UI to Core mutual exclusivity tirage by assigning properties dynamically
        if (pit37Combined != element.Pit37.Val)
        {
            // A value is assigned only when it differs from the element's current state.
            element.Pit37Value = pit37Combined;
        }
        else if (pit36Combined != element.Pit36.Val)
        {
            // This branch runs only when PIT-37 did not change, so if both PIT-37 and PIT-36
            // differ in one input, only PIT-37 is written in this call.
            element.Pit36Value = pit36Combined;
        }

        // The remaining payer values are assigned on every call, whether or not they changed.
        element.Pit36LValue = input.Pit36LPayer;
        element.Pit28_pValue = input.Pit28Payer;

        element.Pit38_pValue = input.Pit38Payer;

        element.Pit39_pValue = input.Pit39Payer;

        // Outside spouse mode the spouse picks for PIT-28, PIT-38 and PIT-39 are ignored.
        if (isSpouseMode)
        {
            element.Pit28_mValue = input.Pit28Spouse;
            element.Pit38_mValue = input.Pit38Spouse;
            element.Pit39_mValue = input.Pit39Spouse;
        }

        return StepApplyResult.Empty;
    }

    private static FormSelectorStepPayer MapPayer(CheckBoxStruct cb)
    {
        return new FormSelectorStepPayer(cb.Visible, cb.Enabled, cb.Val);
    }

    private static FormSelectorStepForm MapForm(FormType type, CheckBoxStruct baseStruct, CheckBoxStruct payerStruct, CheckBoxStruct spouseStruct, bool isSpouseMode, bool forceSingleMode, string description, string help)
    {
        // Single mode uses the base checkbox plus a hidden, disabled, unchecked spouse slot;
        // PIT-28 in spouse mode instead uses its _p checkbox for the payer and its _m checkbox for
        // the spouse.
        bool isSingleMode = !isSpouseMode || forceSingleMode;
        return new FormSelectorStepForm(
            type,
            isSingleMode ? MapPayer(baseStruct) : MapPayer(payerStruct),
            isSingleMode ? new FormSelectorStepPayer(false, false, false) : MapPayer(spouseStruct),
            description,
            help);
    }
}
