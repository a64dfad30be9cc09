namespace Maui.Platforms.Windows.Models;

/// <summary>
/// One review warning on the validation step - the Text for display and the
/// Url it refers to.
/// </summary>
public sealed record ValidationWarningItem(string Text, string Url);
