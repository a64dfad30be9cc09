/*
 * Observable item for one OCR field. The source generator builds change-notifying Title, Label,
 * GroupName, Value, IsLastField and IsFieldChecked properties, while DataType, SubType, Options
 * and EditCommand are set only at creation.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows.Input;

namespace Maui.Models;

public partial class OcrFieldItem : ObservableObject
{
    [ObservableProperty] public partial string Title { get; set; } = string.Empty;
    [ObservableProperty] public partial string Label { get; set; }
    [ObservableProperty] public partial string GroupName { get; set; }
    [ObservableProperty] public partial string Value { get; set; }
    [ObservableProperty] public partial bool IsLastField { get; set; }
    [ObservableProperty]
    public partial bool IsFieldChecked { get; set; }

    partial void OnIsFieldCheckedChanged(bool value)
    {
        // Keeps Value in step with the checkbox. For example, checking it turns true into "True"
        // and then into "true".
        Value = value.ToString().ToLowerInvariant();
    }

    public ICommand? EditCommand { get; init; }
    public FieldType DataType { get; init; }
    public bool IsCheckbox => DataType == FieldType.Checkbox;
    public FieldSubType SubType { get; init; }
    public IReadOnlyDictionary<string, string>? Options { get; init; }
}
