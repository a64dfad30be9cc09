/*
 * Screen strategy that splits question forms and tax-payer wizards into one sub-question per step
 * and keeps the position in the draft's sub-question index. Each method first resolves the
 * element's visible questions. For any other element it gets null and leaves navigation to the
 * caller. TryMoveNext and TryMoveBack return true only when they moved within the element, so a
 * false result means the caller should move to another element.
 */
using Common.Extensions;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;

namespace Infrastructure.Strategies;

internal class SmallScreenCustomizationStrategy(ITaxPayerDataCache taxPayerDataCache)
    : IScreenCustomizationStrategy
{
    public bool TryMoveNext(IElement element, PitFormDraft draft)
    {
        var questions = GetSplitQuestions(element);
        if (questions is not null && draft.CanMoveToNextSubQuestion(questions.Count))
        {
            draft.MoveToNextSubQuestion();
            return true;
        }
        return false;
    }

    public bool TryMoveBack(IElement element, PitFormDraft draft)
    {
        if (GetSplitQuestions(element) is not null)
        {
            if (draft.CanMoveToPreviousSubQuestion())
            {
                draft.MoveToPreviousSubQuestion();
                return true;
            }
            // At the first sub-question the index is reset to zero before returning false, so
            // leaving the element backwards leaves no stale index.
            draft.MoveToFirstSubQuestion();
        }
        return false;
    }

    public void HandleErrors(IElement element, IReadOnlyDictionary<string, string> errors, PitFormDraft draft)
    {
        var questions = GetSplitQuestions(element);
        if (questions is not null)
        {
            int error = FindQuestionIndexByFirstError(questions, errors.Keys);
            // Jumps to the first question that owns an errored answer. For example, errors only on
            // the third question's answers give index 2, and errors that match no answer fall back
            // to 0.
            draft.SetSubQuestionIndex(error >= 0 ? error : 0);
        }
    }

    public void SetIndexAfterBackNavigation(IElement element, PitFormDraft draft)
    {
        var questions = GetSplitQuestions(element);
        if (questions is not null)
            draft.MoveToLastSubQuestion(questions.Count);
        else
            draft.MoveToFirstSubQuestion();
    }

    public bool IsOnFirstSubElement(IElement element, PitFormDraft draft)
    {
        var questions = GetSplitQuestions(element);
        return questions is null || !draft.CanMoveToPreviousSubQuestion();
    }

    private IReadOnlyCollection<QuestionDefinition>? GetSplitQuestions(IElement element) => element switch
    {
        IQuestionForm questionForm => questionForm.GetVisibleQuestions(),
        ITaxPayerWizard wizard => taxPayerDataCache.GetOrCreate(wizard).GetQuestionForm(),
        _ => null,
    };

    private static int FindQuestionIndexByFirstError(IReadOnlyCollection<QuestionDefinition> questions, IEnumerable<string> errorKeys)
    {
        // Null error keys count as no errors, which makes the method return -1.
        var errorSet = new HashSet<string>(errorKeys ?? Enumerable.Empty<string>());
        for (int i = 0; i < questions.Count; i++)
        {
            var question = questions.ElementAt(i);
            if (question.AnswerDefinitions is not null
                && question.AnswerDefinitions.Any(a => errorSet.Contains(a.Name)))
            {
                return i;
            }
        }
        return -1;
    }

    public bool ShouldSplitQuestions => true;

    public bool ShouldHideGraphicalFields => true;

    public bool ShouldUsePageForm => true;
}
