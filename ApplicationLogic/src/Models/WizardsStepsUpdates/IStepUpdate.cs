namespace ApplicationLogic.Models.WizardsStepsUpdates;

/// <summary>
/// Marks what a step hands back after input: the whole step or some fields.
/// </summary>
public interface IStepUpdate;
