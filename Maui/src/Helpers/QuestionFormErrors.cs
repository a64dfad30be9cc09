using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Helpers;

/// <summary>
/// Validation errors of a question form step, keyed by field key.
/// </summary>
public static class QuestionFormErrors
{
    /// <summary>
    /// Drops the errors of fields that belong to hidden questions of the step; errors of any other
    /// step, and errors not keyed by a field of a hidden question, are kept.
    /// </summary>
    public static IReadOnlyDictionary<string, string> WithoutHidden(IReadOnlyDictionary<string, string> errors, IWizardUiStep step)
    {
        if (step is not QuestionFormStep form)
            return errors;

        var hiddenKeys = form.Questions
            .Where(q => !q.Visible)
            .SelectMany(q => q.Fields)
            .Select(f => f.Key)
            .ToHashSet();

        return errors
            .Where(e => !hiddenKeys.Contains(e.Key))
            .ToDictionary(e => e.Key, e => e.Value);
    }
}
