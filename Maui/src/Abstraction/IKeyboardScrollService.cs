/*
 * Declares computing an optional scroll target for an element within a scroll view.
 */
namespace Maui.Abstraction;

public interface IKeyboardScrollService
{
    double? CalculateScrollTarget(
        VisualElement element,
        ScrollView scrollView);
}
