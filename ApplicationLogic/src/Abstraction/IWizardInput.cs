namespace ApplicationLogic.Abstraction;

/// <summary>
/// Marks the inputs a wizard step accepts.
/// </summary>
public interface IWizardInput;
