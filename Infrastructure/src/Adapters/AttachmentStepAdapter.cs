using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Resources;


namespace Infrastructure.Adapters;

/// <summary>
/// Maps the SDK sub-form selector element and the attachment sub-wizard to an
/// <see cref="AttachmentSelectorStep"/> and applies the user's attachment changes.
/// </summary>
internal class AttachmentStepAdapter : WizardStepAdapterBase<ISubFormSelector, AttachmentSelectorInput, AttachmentSelectorStep>
{
    /// <inheritdoc />
    protected override Common.ElementType? SupportedElementType => Common.ElementType.SubFormSelector;

    /// <inheritdoc />
    protected override SubWizardType? SupportedSubWizardType => SubWizardType.Attachment;

    /// <inheritdoc />
    public override AttachmentSelectorStep MapToStep(ISubFormSelector element, PitFormDraft draft)
    {
        return BuildStep(element.SubFormsSelectorDataList);
    }

    /// <inheritdoc />
    protected override IWizardUiStep MapToStepFromSubWizard(ISubWizard subwizard, PitFormDraft draft)
    {
        return BuildStep(((IAttachmentSubWizard)subwizard).SubFormsSelectorDataList);
    }

    /// <inheritdoc />
    public override StepApplyResult ApplyInput(ISubFormSelector element, AttachmentSelectorInput input)
    {
        return ApplyChanges(element.SubFormsSelectorDataList, input);
    }

    /// <inheritdoc />
    protected override StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subwizard, TActualInput input)
    {
        // If the sub-wizard or input is of another type, nothing is applied and an empty result is
        // returned, not an error.
        if (subwizard is IAttachmentSubWizard subFormSelector && input is AttachmentSelectorInput attachmentInput)
            return ApplyChanges(subFormSelector.SubFormsSelectorDataList, attachmentInput);
        return StepApplyResult.Empty;
    }

    /// <summary>
    /// Builds the step from visible groups only, and only their visible sub-forms. Hidden groups
    /// and sub-forms never reach the UI, so a change can only name a visible one.
    /// </summary>
    private static AttachmentSelectorStep BuildStep(IReadOnlyList<FormSelectorData> dataList)
    {
        var attachmentGroups = dataList
            .Where(g => g.Visible)
            .Select(AttachmentGroup (g) =>
            {
                string formName = g.DisplayText;
                bool payerColumnVisible = g.PayerVisible;
                bool partnerColumnVisible = g.PartnerVisible;
                var items = new List<AttachmentItem>();
                // Each payer or partner cell is masked by its group's column visibility, not by
                // the sub-form's own data. A cell in a hidden column always comes out hidden,
                // disabled and unchecked.
                items.AddRange(g.SubForms.Where(sf => sf.Visible).Select(sf => new AttachmentItem(
                    sf.DisplayText,
                    sf.AttachmentName,
                    MapPayerData(sf.Payer, g.PayerVisible),
                    MapPayerData(sf.Partner, g.PartnerVisible))));
                return new AttachmentGroup(formName, payerColumnVisible, partnerColumnVisible, [.. items]);
            })
            .ToList();

        return new AttachmentSelectorStep(
            "AttachmentSelector",
            "AttachmentSelector",
            AdaptersResources.SubFormsLabel,
            attachmentGroups);
    }

    /// <summary>
    /// Maps an SDK <see cref="SubFormPayerSelectorData"/> to an application-layer <see cref="AttachmentPayerData"/>.
    /// Returns hidden, disabled and unchecked data when the column is not visible.
    /// </summary>
    /// <param name="sdkData">SDK payer/partner data to map.</param>
    /// <param name="isColumnVisible">Whether the payer/partner column is visible on the form.</param>
    /// <returns>Mapped payer/partner data.</returns>
    private static AttachmentPayerData MapPayerData(SubFormPayerSelectorData sdkData, bool isColumnVisible)
    {
        if (!isColumnVisible)
        {
            // A hidden column gets placeholder count and limit values of 1, so the UI never sees a
            // zero limit for a cell it does not show.
            return new AttachmentPayerData(false, false, false, 1, 1);
        }
        return new AttachmentPayerData(
            true,
            sdkData.Enabled,
            sdkData.Checked,
            sdkData.Number,
            sdkData.NumberLimit);
    }

    /// <summary>
    /// Builds a <see cref="StepApplyResult"/> by applying all change entries from an <see cref="AttachmentSelectorInput"/>
    /// to SDK <see cref="FormSelectorData"/> objects.
    /// </summary>
    /// <param name="dataList">SDK <see cref="FormSelectorData"/> objects to be updated.</param>
    /// <param name="input">Input containing the full list of attachment changes.</param>
    /// <returns>A <see cref="StepApplyResult"/> with a full step (for re-render) and empty errors.</returns>
    private static StepApplyResult ApplyChanges(IReadOnlyList<FormSelectorData> dataList, AttachmentSelectorInput input)
    {
        foreach (AttachmentChange change in input.Changes)
        {
            // First throws when no visible group has this display text or no sub-form has this
            // attachment name. A change that names a hidden or unknown attachment therefore fails
            // the whole apply, and the changes before it stay written.
            SubFormSelectorData subForm = dataList
                .First(g => g.Visible && g.DisplayText == change.FormName)
                .SubForms
                .First(sf => sf.AttachmentName == change.Code);

            SubFormPayerSelectorData payerSdkData = change.IsPayer ? subForm.Payer : subForm.Partner;
            payerSdkData.Checked = change.Checked;
            // The number is written only when the cell is checked. Unchecking keeps the previous
            // number on the form data.
            if (change.Checked)
            {
                payerSdkData.Number = change.Number;
            }
        }

        // The step is rebuilt from the updated data so the UI re-renders with what the form now
        // holds, including anything the form data changed in response.
        return StepApplyResult.WithFullStep(BuildStep(dataList));
    }
}
