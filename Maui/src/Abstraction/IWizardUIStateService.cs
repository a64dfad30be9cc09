/*
 * Declares per-step UI values: next button text and page title, both depending on edit mode, plus
 * sub-wizard save text and page background color.
 */
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Maui.Graphics;

namespace Maui.Abstraction;

public interface IWizardUIStateService
{
    string GetNextButtonText(IWizardUiStep step, bool isEditMode);
    string GetSubWizardSaveText(IWizardUiStep step);
    Color GetPageBackgroundColor(IWizardUiStep step);
    string GetPageTitle(IWizardUiStep step, bool isEditMode);
}
