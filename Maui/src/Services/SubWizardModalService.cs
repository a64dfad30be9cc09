/*
 * Keeps at most one desktop sub-wizard modal open and swaps the step view shown inside it.
 * ShowAsync creates and pushes the modal only when none is open, and every call then sets the
 * step. CloseAsync clears the step, forgets the modal and pops it, and does nothing when none is
 * open.
 */
using Maui.Abstraction;
using Maui.Pages.Desktop;
using Maui.Views.Desktop.Modals;

namespace Maui.Services;

internal class SubWizardModalService : ISubWizardModalService
{
    private const double modalWidth = 800;

    private readonly INavigationService navigationService;

    /// <summary>
    /// Non-null while this service has a modal pushed; IsOpen reads it.
    /// </summary>
    private SubWizardModalView? modalView;

    public SubWizardModalService(INavigationService navigationService)
    {
        this.navigationService = navigationService;
    }

    public bool IsOpen => modalView is not null;

    public async Task ShowAsync(
        Microsoft.Maui.Controls.View stepView,
        object bindingContext,
        System.Windows.Input.ICommand cancelCommand)
    {
        if (modalView is null)
        {
            // The binding context is fixed when the modal is created; later ShowAsync calls change
            // only the step view.
            modalView = new SubWizardModalView(bindingContext);
            DesktopModalPage modalPage = new(modalView, modalWidth, cancelCommand);
            await navigationService.PushModalAsync(modalPage);
        }

        modalView.SetStepView(stepView);
    }

    public async Task CloseAsync()
    {
        if (modalView is null)
        {
            return;
        }

        // The field is cleared before the awaited pop, so a ShowAsync arriving during the pop
        // builds and pushes a new modal.
        modalView.SetStepView(null);
        modalView = null;
        await navigationService.PopModalAsync();
    }
}
