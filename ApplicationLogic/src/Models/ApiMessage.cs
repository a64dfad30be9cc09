using ApplicationLogic.Enums;

namespace ApplicationLogic.Models;

/// <summary>
/// A message from the service as the user sees it: the text, its severity (Error unless set) and
/// an optional next step. A value type, so callers copy it with <c>with</c>.
/// </summary>
public readonly record struct ApiMessage(string Text, ApiMessageAction? Action = null)
{
    public ApiMessageSeverity Severity { get; init; }
}

/// <summary>
/// The next step a message offers: its kind, the button label and, for links, the address.
/// </summary>
public sealed record ApiMessageAction(ApiMessageActionKind Kind, string Label, string? Url = null);
