/*
 * Immutable record of a title, a badge and optional text.
 */
namespace SharedInterface.Models;

public sealed record SendAndPrintMessageItem(string Title, string Badge, string? Text);
