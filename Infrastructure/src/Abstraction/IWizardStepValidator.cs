/*
 * Declares a validator that returns a string-to-string dictionary for an element.
 */
using Common.Navigation;

namespace Infrastructure.Abstraction;
public interface IWizardStepValidator<in TElement>
{
    IReadOnlyDictionary<string, string> Validate(TElement element);
}
