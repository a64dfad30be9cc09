/*
 * Maps the current wizard step and edit mode to the page title, button texts and page background
 * colour. Texts come from translation resources and colours from the application resource
 * dictionary, both read once when the service is constructed. Application.Current and the keys
 * LightGreen, LightBlueColor and BottomBarBackgroundColor must therefore exist before it is
 * created.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;
using Color = Microsoft.Maui.Graphics.Color;
namespace Maui.Services;

public class WizardUIStateService : IWizardUIStateService
{
    private readonly string defaultPageTitle = Maui.Resources.Translations.CommonResources.SettlementPIT;
    private readonly string nextButtonDefaultText = CommonResources.Next.ToUpper();
    private readonly string nextButtonEditModeText = Maui.Resources.Translations.CommonResources.EverythingIsCorrect.ToUpper();
    private readonly string finishButtonText = CommonResources.Finish.ToUpper();
    private readonly string subWizardSaveText = CommonResources.Save;
    private readonly string fixAndSendText = CommonResources.FixAndSend;
    
    private readonly Color lightGreenColor = (Color)Application.Current!.Resources["LightGreen"];
    private readonly Color lightBlueColor = (Color)Application.Current!.Resources["LightBlueColor"];
    private readonly Color desktopBackgroundColor = (Color)Application.Current!.Resources["BottomBarBackgroundColor"];

    /// <summary>
    /// For preview steps the prefix depends on edit mode: Edit plus the form name when editing,
    /// Your plus the form name otherwise. All other steps get the default title.
    /// </summary>
    public string GetPageTitle(IWizardUiStep step, bool isEditMode) => step switch
    {
        PagePreviewStep pagePreviewStep =>
            isEditMode ? $"{CommonResources.Edit} {pagePreviewStep.FormName}" : $"{CommonResources.Your} {pagePreviewStep.FormName}",
        _ => defaultPageTitle
    };

    public string GetNextButtonText(IWizardUiStep step, bool isEditMode)
    {
        // In edit mode, preview steps show the everything-is-correct text. UltimateEndStep always
        // shows Finish, and every other step shows Next.
        return step switch
        {
            PagePreviewStep => isEditMode ? nextButtonEditModeText : nextButtonDefaultText,
            UltimateEndStep => finishButtonText,
            _ => nextButtonDefaultText
        };
    }

    /// <summary>
    /// These two texts keep their resource casing, unlike the upper-cased button texts above.
    /// </summary>
    public string GetSubWizardSaveText(IWizardUiStep step) => step is FixAndResendStep ? fixAndSendText : subWizardSaveText;

    public Color GetPageBackgroundColor(IWizardUiStep step)
    {
        // On WinUI every step gets the one desktop colour. On other platforms validation steps are
        // light green and the rest light blue.
        if (DeviceInfo.Platform == DevicePlatform.WinUI)
        {
            return desktopBackgroundColor;
        }

        return step is ValidationStep ? lightGreenColor : lightBlueColor;
    }
}
