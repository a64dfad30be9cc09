/*
 * Parameterless record whose instances all compare equal to each other.
 */
namespace ApplicationLogic.Models.WizardsInputs
{
    public sealed record SafetyScreenInput();
}
