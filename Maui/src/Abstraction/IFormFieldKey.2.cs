namespace Maui.Abstraction;

public interface IFormFieldKey
{
    string FieldKey { get; }
}
