/*
 * Sealed, immutable wizard UI step that holds a title and the collection of form groups to choose
 * from.
 */
using ApplicationLogic.Models.WizardsObjects;
using System.Collections.Generic;
namespace ApplicationLogic.Models.WizardsSteps;

public sealed record FormSelectorStep(
    string StepId,
    string UniqueId,
    string Title,
    IReadOnlyCollection<FormSelectorStepFormGroup> Groups)
    : IWizardUiStep;
