/*
 * Step contract exposing only whether the logout button is visible.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

public interface ILogoutVisibilityStep
{
    bool IsLogoutButtonVisible { get; }
}
