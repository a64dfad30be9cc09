namespace Maui.ViewModels.Desktop;

/// <summary>
/// The search text of the saved declarations list as sent to the server: trimmed, with each run
/// of whitespace inside it made one space, so texts differing only in spacing ask the same query.
/// </summary>
internal static class SavedDeclarationsSearch
{
    public static string Normalize(string? search)
        => string.Join(' ', (search ?? string.Empty).Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries));
}
