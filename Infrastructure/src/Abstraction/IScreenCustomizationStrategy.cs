/*
 * Declares how a screen is customized. Three flags cover splitting questions, hiding graphical
 * fields and using a page form. The remaining methods move through an element's parts and handle
 * its errors against the draft.
 */
using Common;
using Common.Navigation;
using Domain.Wizard;

namespace Infrastructure.Abstraction;
public interface IScreenCustomizationStrategy
{
    bool ShouldSplitQuestions { get; }
    bool ShouldHideGraphicalFields { get; }
    bool ShouldUsePageForm { get; }
    bool TryMoveNext(IElement element, PitFormDraft draft);
    bool TryMoveBack(IElement element, PitFormDraft draft);
    void HandleErrors(IElement element, IReadOnlyDictionary<string, string> errors, PitFormDraft draft);
    void SetIndexAfterBackNavigation(IElement element, PitFormDraft draft);
    bool IsOnFirstSubElement(IElement element, PitFormDraft draft);
}
