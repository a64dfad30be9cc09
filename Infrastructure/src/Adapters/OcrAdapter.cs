namespace Infrastructure.Adapters;

using Common;
using Common.Wizards;
using Common.WebService.Model.Ocr;
using Domain.Wizard;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Enums;
using Infrastructure.Abstraction;
using ApplicationLogic.Abstraction;

/// <summary>
/// Adapter for OcrQuestionForm.
/// Responsibility: Convert OcrQuestionForm (ISubWizard) to OcrSubWizardStep and back.
/// </summary>
internal class OcrAdapter(IConfigurationFieldsMapper configurationFieldsMapper) : WizardStepAdapterBase<IOcrQuestionForm, OcrInput, OcrSubWizardStep>
{
    protected override ElementType? SupportedElementType => null;

    protected override SubWizardType? SupportedSubWizardType => SubWizardType.OcrSubWizard;

    /// <summary>
    /// Produces an OCR step payload from a sub-wizard.
    /// </summary>
    /// <param name="subWizard">The OCR sub wizard.</param>
    /// <param name="draft">Current draft state.</param>
    /// <returns>The mapped OCR step.</returns>
    protected override IWizardUiStep MapToStepFromSubWizard(ISubWizard subWizard, PitFormDraft draft)
    {
        // Only the first question form is used; the cast yields null when that form is not an OCR
        // question form.
        IOcrQuestionForm element = ((AWizard)subWizard).QuestionForms[0] as IOcrQuestionForm;
        return this.MapToStep(element, draft);
    }

    /// <summary>
    /// Determines whether the adapter can process the supplied sub-wizard type and input payload.
    /// </summary>
    /// <typeparam name="TActualInput">Concrete input type.</typeparam>
    /// <param name="subWizardType">The sub-wizard type associated with the request.</param>
    /// <param name="input">The runtime input payload.</param>
    /// <returns><c>true</c> when the adapter can handle the request; otherwise <c>false</c>.</returns>
    public override bool CanApply<TActualInput>(SubWizardType subWizardType, TActualInput input)
    {
        // Both OCR sub-wizard types are accepted (the photo's, and the PDF's question-form one), but
        // only when the input is an OcrInput.
        return input is OcrInput && subWizardType is SubWizardType.OcrSubWizard or SubWizardType.WizardSubWizard;
    }

    /// <summary>
    /// Applies incoming runtime input for an OCR sub-wizard.
    /// </summary>
    /// <param name="subWizard">The OCR sub wizard instance.</param>
    /// <param name="input">The runtime input payload.</param>
    /// <returns>An empty apply result when no direct step update is emitted.</returns>
    protected override StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subWizard, TActualInput input)
    {
        // Input of any other type, or a first form that is not an OCR form, is ignored and returns
        // an empty result.
        if (input is OcrInput ocrInput && ((AWizard)subWizard).QuestionForms[0] is IOcrQuestionForm element)
        {
            return this.ApplyInput(element, ocrInput);
        }

        return StepApplyResult.Empty;
    }

    /// <summary>
    /// Applies OCR input by storing the extracted response in the form element.
    /// </summary>
    /// <param name="element">The OCR question form.</param>
    /// <param name="input">The OCR input.</param>
    /// <returns>An empty apply result.</returns>
    public override StepApplyResult ApplyInput(IOcrQuestionForm element, OcrInput input)
    {
        // Reconstruct Common.WebService.Model.Ocr.OcrResponse
        string formName = input.OcrFields.FirstOrDefault(f => f.Key == "FormName").Value;
        // This is null when the form name is unknown, so no field gets tax-office mapping.
        string? taxOfficeField = TaxOfficeField(formName);

        // The form name is pulled out of the list as its own property and is not repeated as a
        // result element.
        System.Collections.Generic.List<OcrElement> ocrElements = input.OcrFields
            .Where(field => field.Key != "FormName")
            .Select(field => new OcrElement
            {
                Field = field.Key,
                Value = field.Key == taxOfficeField
                    ? TaxOfficeId(field.Value)
                    : field.Value,
            })
            .ToList();

        // When no fields remain, the earlier OCR response stays on the element.
        if (ocrElements.Count > 0)
        {
            OcrResponse ocrResponse = new()
            {
                FormName = formName,
                Result = ocrElements,
            };

            element.SetOcrResponse(ocrResponse);
        }

        return StepApplyResult.Empty;
    }

    /// <summary>
    /// Maps the OCR question form to a step.
    /// </summary>
    /// <param name="element">The OCR question form.</param>
    /// <param name="draft">The associated draft.</param>
    /// <returns>An OCR step payload.</returns>
    public override OcrSubWizardStep MapToStep(IOcrQuestionForm element, PitFormDraft draft)
    {
        return new OcrSubWizardStep();
    }

    private string? TaxOfficeField(string formName)
    {
        FormType? formType = configurationFieldsMapper.GetFormType(formName);
        return formType is null ? null : configurationFieldsMapper.FindTaxOfficeField(formType.Value);
    }

    private static string? TaxOfficeId(string value)
    {
        // When no tax office matches, the raw value is kept instead of an ID.
        return Infrastructure.Mappers.LookupMapper.MapTaxOffice(value)?.ID ?? value;
    }
}
