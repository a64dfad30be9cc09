/*
 * Pairs a list of selectable options, empty by default, with an optional chosen option.
 */
namespace Maui.Models;

public sealed class FieldOptionsResult
{
    public SelectItem? SelectedOption { get; init; }
    public List<SelectItem> Options { get; init; } = [];
}
