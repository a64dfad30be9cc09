/*
 * Step contract exposing only whether the next button is visible.
 */
namespace ApplicationLogic.Models.WizardsSteps;

public interface INextVisibilityStep
{
    bool IsNextButtonVisible { get; }
}
