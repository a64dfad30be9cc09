namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A wizard step model for users to select what document they want to upload.
/// </summary>
public record OcrSubWizardStep : IWizardUiStep
{
    /// <inheritdoc />
    public string StepId => "OcrSubWizard";

    /// <inheritdoc />
    public string UniqueId => "OcrSubWizard";

    /// <inheritdoc />
    public string Title => "Ocr Subwizard";
}
