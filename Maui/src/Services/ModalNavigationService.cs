/*
 * Opens the edit-field and error-details pages modally. Each page uses one injected view model
 * that is reused, so the view model is reinitialized with the new data before its page is built
 * and pushed.
 */
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Pages;
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Services;

internal class ModalNavigationService : IModalNavigationService
{
    private readonly INavigationService navigationService;
    private readonly ErrorDetailsViewModel errorDetailsViewModel;
    private readonly EditFieldPageViewModel editFieldPageViewModel;

    public ModalNavigationService(
        INavigationService navigationService,
        ErrorDetailsViewModel errorDetailsViewModel,
        EditFieldPageViewModel editFieldPageViewModel)
    {
        this.navigationService = navigationService;
        this.errorDetailsViewModel = errorDetailsViewModel;
        this.editFieldPageViewModel = editFieldPageViewModel;
    }

    public async Task OpenEditFieldAsync(WizardField field, Func<string, Task> saveCallback)
    {
        // Initialize runs before the page is created so the page binds to the new field and
        // callback. Because every call shares this view model, opening another edit replaces the
        // previous field's state.
        editFieldPageViewModel.Initialize(field, saveCallback);
        var editPage = new EditFieldPage(editFieldPageViewModel);
        await navigationService.PushModalAsync(editPage, true);
    }

    public async Task OpenErrorDetailsAsync(string title, string details)
    {
        errorDetailsViewModel.Initialize(title, details);
        var errorDetailsPage = new ErrorDetailsPage(errorDetailsViewModel);
        await navigationService.PushModalAsync(errorDetailsPage, true);
    }
}
