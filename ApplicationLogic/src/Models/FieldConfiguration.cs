using ApplicationLogic.Enums;

namespace ApplicationLogic.Models;

/// <summary>
/// One field of an input form (PIT-11, PIT-8C, PIT-40A/11A) as the OCR results list shows it.
/// </summary>
public class FieldConfiguration
{
    public string Key { get; init; }
    public string Group { get; init; }
    public string Label { get; init; }
    public FieldType FieldType { get; init; }
    public FieldSubType FieldSubType { get; init; }
    public IReadOnlyDictionary<string, string>? Options { get; init; }
}
