/*
 * Picks the localized error-summary title and text for a count of validation errors, or null when
 * there are none.
 */
using System.Globalization;
using SharedInterface.Resources.Translations.Modals;

namespace SharedInterface.Models;

public sealed record LoginValidationSummary(string Title, string Text) {
    /// <summary>
    /// One uses the singular resources; any other nonzero count, e.g. 3, is formatted into the
    /// plural title.
    /// </summary>
    public static LoginValidationSummary? For(int count) => count switch {
        0 => null,
        1 => new(LoginDialogResources.FixErrorsOne, LoginDialogResources.FixErrorsTextOne),
        _ => new(
            string.Format(CultureInfo.CurrentCulture, LoginDialogResources.FixErrorsMany, count),
            LoginDialogResources.FixErrorsTextMany)
    };
}
