/*
 * Immutable display row pairing an attachment label with its validation errors, and a flag telling
 * whether there are any.
 */
using System.Collections.Generic;
using Maui.ViewModels.Wizard;

namespace Maui.Platforms.Windows.Models;

public sealed record ValidationAttachmentItem
{
    public ValidationAttachmentItem(string label, IReadOnlyList<ValidationErrorViewModel> errors)
    {
        Label = label;
        Errors = errors;
        // The errors list must not be null; an empty list gives HasErrors false.
        HasErrors = errors.Count > 0;
    }

    public string Label { get; }
    public bool HasErrors { get; }
    public IReadOnlyList<ValidationErrorViewModel> Errors { get; }
}
