using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// The payer form data for the form selector step.
/// </summary>
/// <param name="Available">Whether the payer form is available.</param>
/// <param name="Enabled">Whether the payer form is enabled.</param>
/// <param name="Value">Whether the payer form is selected.</param>
public sealed record FormSelectorStepPayer(
    bool Available,
    bool Enabled,
    bool Value);

/// <summary>
/// The form data for the form selector step.
/// </summary>
/// <param name="Type">The form type.</param>
/// <param name="Payer">The payer form.</param>
/// <param name="Spouse">The spouse form.</param>
/// <param name="Description">The description.</param>
/// <param name="Help">The help information.</param>
public sealed record FormSelectorStepForm(
    FormType Type,
    FormSelectorStepPayer Payer,
    FormSelectorStepPayer Spouse,
    string Description,
    string Help);

/// <summary>
/// A group of forms for the form selector step.
/// </summary>
/// <param name="Label">The label.</param>
/// <param name="Forms">The list of forms.</param>
public sealed record FormSelectorStepFormGroup(
    string Label,
    IReadOnlyCollection<FormSelectorStepForm> Forms);
