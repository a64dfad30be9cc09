/*
 * Generic rule that tests a value of type T and exposes its validation message.
 */
namespace Maui.Validation;

public interface IValidationRule<T>
{
  bool Validate(T value);
  string ValidationMessage { get; }
}
