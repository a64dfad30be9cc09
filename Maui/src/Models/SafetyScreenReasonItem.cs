/*
 * Immutable record for one numbered reason entry, optionally followed by a separator.
 */
namespace Maui.Models;

public sealed record SafetyScreenReasonItem(
    string Number,
    string Title,
    string Text,
    bool HasSeparator);
