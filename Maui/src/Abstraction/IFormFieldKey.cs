/*
 * Contract for anything that exposes a form field key.
 */
namespace Maui.Abstraction;

public interface IFormFieldKey
{
    string FieldKey { get; }
}
