/*
 * Builds the preview title and body for a list of generated form names, choosing single, two or
 * multiple wording by count.
 */
using SharedInterface.Resources.Translations.Wizard;

namespace SharedInterface.Helpers;

public static class GeneratedFormsInfo
{
    public static string Title(IReadOnlyList<string> forms) =>
        string.Format(forms.Count == 1
            ? PagePreviewViewResources.GeneratedFormsTitleSingle
            : PagePreviewViewResources.GeneratedFormsTitleMultiple, JoinNames(forms));

    public static string Text(IReadOnlyList<string> forms) =>
        forms.Count switch
        {
            1 => PagePreviewViewResources.GeneratedFormsTextSingle,
            2 => PagePreviewViewResources.GeneratedFormsTextTwo,
            _ => PagePreviewViewResources.GeneratedFormsTextMultiple,
        };

    /// <summary>
    /// ["A", "B", "C"] becomes "A, B", then the last-separator resource, then "C"; an empty list
    /// throws on forms[^1].
    /// </summary>
    private static string JoinNames(IReadOnlyList<string> forms) =>
        forms.Count == 1
            ? forms[0]
            : string.Join(", ", forms.Take(forms.Count - 1)) + PagePreviewViewResources.GeneratedFormsLastSeparator + forms[^1];
}
