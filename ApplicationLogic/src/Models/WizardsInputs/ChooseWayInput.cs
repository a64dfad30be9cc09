/*
 * Carries only the action code picked in the choose-way step.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public sealed record ChooseWayInput(
    string ActionCode
);
