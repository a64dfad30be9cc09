/*
 * Screen strategy that never splits an element into sub-questions. It never handles next or back
 * itself, ignores validation errors and treats every element as already on its first sub-element.
 */
using Common.Navigation;
using Infrastructure.Abstraction;
using Domain.Wizard;

namespace Infrastructure.Strategies;

internal class FullScreenCustomizationStrategy : IScreenCustomizationStrategy
{
    public bool TryMoveNext(IElement element, PitFormDraft draft) => false;

    public bool TryMoveBack(IElement element, PitFormDraft draft) => false;

    public void HandleErrors(IElement element, IReadOnlyDictionary<string, string> errors, PitFormDraft draft)
    {
    }

    public void SetIndexAfterBackNavigation(IElement element, PitFormDraft draft)
    {
        // The draft's sub-question index is still reset, so no leftover index survives back
        // navigation.
        draft.MoveToFirstSubQuestion();
    }

    public bool IsOnFirstSubElement(IElement element, PitFormDraft draft) => true;

    public bool ShouldSplitQuestions => false;

    public bool ShouldHideGraphicalFields => false;
    public bool ShouldUsePageForm => false;
}
