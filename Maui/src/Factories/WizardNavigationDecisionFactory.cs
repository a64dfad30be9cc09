using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;

namespace Maui.Factories;

/// <summary>
/// WizardNavigationDecisionFactory class that implements the IWizardNavigationDecisionFactory interface. 
/// It is responsible for determining if a given step is a navigation step and providing the corresponding route for that step.
/// </summary>
internal sealed class WizardNavigationDecisionFactory : IWizardNavigationDecisionFactory
{
    private const string tutorialCompletedKey = "tutorial_completed";

    /// <summary>
    /// Determines if the provided wizard UI step is a navigation step.
    /// </summary>
    /// <param name="step"></param>
    /// <returns></returns>
    public bool IsNavigationStep(IWizardUiStep step) => step switch
    {
        OcrSubWizardStep => true,
        LoginScreenStep => false,
         _                                         => false
    };

    /// <summary>
    /// Retrieves the navigation route corresponding to the specified wizard UI step.
    /// </summary>
    /// <param name="step"></param>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException"></exception>
    public string GetRouteForStep(IWizardUiStep step) => step switch
    {
        OcrSubWizardStep => GetOcrRoute(),
        LoginScreenStep => "LoginPage",
        _ => throw new InvalidOperationException($"Missing route for step {step.GetType().Name}")
    };

    private static string GetOcrRoute()
    {
        // The preference defaults to false, so the tutorial page opens until the flag has been
        // stored as true.
        var tutorialCompleted = Preferences.Get(tutorialCompletedKey, false);

        return tutorialCompleted
            ? "CameraPage"
            : "TutorialPage";
    }
}
