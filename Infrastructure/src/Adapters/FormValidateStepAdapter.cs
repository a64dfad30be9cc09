/*
 * Turns the form validation page into warnings, per-field errors, payment amounts for main forms
 * and attachment links, and carries the user's chosen action back to it. MapToStep walks every
 * form in the element's form list once. For each form it adds one error entry per listed error and
 * either an attachment entry or an amount entry. ApplyInput recognises only the Ignore and
 * BackToField action types.
 */
namespace Infrastructure.Adapters;

using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common;
using Common.Ending;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;

/// <summary>
/// Adapter for FormValidateEndPage - handles form validation results.
/// Responsibility: Convert FormValidateEndPage (IElement) to ValidationStep and back.
/// </summary>
internal class FormValidateStepAdapter : WizardStepAdapterBase<IFormValidate, FormValidateInput, ValidationStep>
{
    protected override ElementType? SupportedElementType => ElementType.FormValidate;

    protected override SubWizardType? SupportedSubWizardType => null;

    public override ValidationStep MapToStep(IFormValidate element, PitFormDraft draft)
    {
        // Collect warnings: e.g. wrong taxation year
        var warnings = new List<ValidationWarningAction>();
        if (element.IsWrongTaxationYear())
        {
            warnings.Add(
                new ValidationWarningAction("WrongTaxationYear", null));
        }

        var errors = new List<ValidationErrorAction>();
        var formAmounts = new List<FormAmountInfo>();
        var formAttachments = new List<FormAttachmentInfo>();

        // Each error carries the owning form's name and hash code so that a later Ignore or
        // BackToField action can target that form.
        foreach (FormListStruct formStruct in element.FormList)
        {
            foreach (FormListErrorStruct err in formStruct.ErrorList)
            {
                errors.Add(
                    new ValidationErrorAction(
                        formStruct.Form.FormName,
                        formStruct.FormHashCode,
                        err.Hash,
                        err.Field,
                        err.Message));
            }

            Common.Forms.IPit form = formStruct.Form;
            // Non-main forms are reported as attachments, identified by their parent's name and
            // hash code.
            if (!form.IsMainForm)
            {
                formAttachments.Add(new FormAttachmentInfo(
                    form.FormName,
                    formStruct.FormHashCode,
                    form.Parent.Name,
                    form.Parent.GetHashCode()));
            }
            else
            {
                decimal? surcharge = form.Doplata.hasValue ? form.Doplata.value : null;
                decimal? refund = form.Zwrot.hasValue ? form.Zwrot.value : null;

                decimal? amount = null;
                string? amountType = null;
                // A positive surcharge wins; otherwise any present value is reported as Refund.
                // For example, surcharge 0 with refund 300 gives Refund 300, surcharge 0 with no
                // refund gives Refund 0, and a form with neither value adds no entry.
                if (surcharge.HasValue && surcharge.Value > 0m)
                {
                    amount = surcharge.Value;
                    amountType = "Surcharge";
                }
                else if (refund.HasValue || surcharge.HasValue)
                {
                    amount = refund ?? surcharge ?? 0m;
                    amountType = "Refund";
                }

                if (amount != null && amountType != null)
                {
                    formAmounts.Add(new FormAmountInfo(
                        formStruct.Form.Name,
                        formStruct.FormHashCode,
                        amount,
                        amountType,
                        form.FullAccNumber,
                        form.AccountOwner));
                }
            }
        }

        return new ValidationStep(
            "FormValidate",
            "FormValidate",
            "Znalezione błędy",
            warnings,
            errors,
            formAmounts,
            formAttachments);
    }

    public override StepApplyResult ApplyInput(IFormValidate element, FormValidateInput input)
    {
        switch (input.ActionType)
        {
            case "Ignore":
                // An empty error hash does nothing here, yet the call still returns the success
                // update below.
                if (!string.IsNullOrEmpty(input.ErrorHashCode))
                {
                    // FormHashCode is passed with the null-forgiving operator, so the caller must
                    // supply it.
                    element.IgnoreElement(input.FormHashCode!, input.ErrorHashCode);
                }

                break;
            case "BackToField":
                if (!string.IsNullOrEmpty(input.FieldName))
                {
                    element.BackToField(input.FormHashCode!, input.FieldName);
                }

                break;
            default:
                // Any other action type leaves the element untouched and returns an error keyed
                // ActionType.
                return StepApplyResult.WithErrors(new Dictionary<string, string> { { "ActionType", "Unsupported action" } });
        }

        // On success the action type is echoed back as a FormValidateAction update.
        return StepApplyResult.WithFieldUpdates([new WizardUpdate("FormValidateAction", input.ActionType, [])]);
    }
}
