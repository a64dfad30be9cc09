/*
 * Filters the questions of a question form, and checks date text written as a two-digit day, a
 * two-digit month and a four-digit year joined by hyphens.
 */
using Common.Wizards;
using System.Globalization;

namespace Infrastructure.Extensions;

internal static class QuestionFormExtensions
{
    /// <summary>
    /// A null form yields an empty list. The visible list drops hidden questions, while the
    /// mappable list keeps them and drops only the exact, case-sensitive name match.
    /// </summary>
    public static IReadOnlyCollection<QuestionDefinition> GetVisibleQuestions(this IQuestionForm element)
        => element.GetQuestionForm()?.Where(q => q.Visible && !q.Name.Equals("Oswiadczenie PIT-O")).ToList()
           ?? new List<QuestionDefinition>();

    public static IReadOnlyCollection<QuestionDefinition> GetMappableQuestions(this IQuestionForm element)
        => element.GetQuestionForm()?.Where(q => !q.Name.Equals("Oswiadczenie PIT-O")).ToList()
           ?? new List<QuestionDefinition>();

    public static bool IsValidDateFormat(string? input) =>
        DateTime.TryParseExact(input, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

    /// <summary>
    /// Returns an error message, or null when the input is a real date in dd-MM-yyyy. Day 31 of
    /// month 02, for example, is rejected as InvalidDate.
    /// </summary>
    public static string? DateInputError(this string? input)
    {
        if (string.IsNullOrWhiteSpace(input))
            return Infrastructure.Resources.ErrorResources.IncompleteDate;
        if (!IsValidDateFormat(input))
            return Infrastructure.Resources.ErrorResources.InvalidDate;
        return null;
    }
}
