/*
 * Name-value wizard input with the same shape as PageFieldInput, but records of the two types
 * never compare equal.
 */
using ApplicationLogic.Abstraction;

namespace ApplicationLogic.Models.WizardsInputs
{
    public sealed record QuestionFormInput(string Name, string Value) : IWizardInput;
}
