/*
 * Gives desktop views one place to open each modal. Most methods pass a view type to the
 * presenter, which resolves it in a service scope and awaits its typed result. License, info and
 * coffee modals instead wrap a view in a DesktopModalPage here and push it, returning once the
 * push completes rather than when the modal closes. Support is handed to the support modal
 * service.
 */
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Enums;
using Maui.ViewModels.Desktop;
using Maui.Pages.Desktop;
using Maui.Views.Desktop.Modals;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;

namespace Maui.Services;

/// <summary>
/// Desktop-specific modal navigation API for views that should not be globally discoverable.
/// </summary>
internal class DesktopModalNavigationService(
    INavigationService navigationService,
    ISupportModalService supportModalService,
    DesktopModalPresenter modalPresenter,
    PitProSettings pitProSettings) : IDesktopModalNavigationService
{
    /// <inheritdoc />
    public Task OpenSupportModalAsync() => supportModalService.OpenAsync();

    /// <inheritdoc />
    public Task OpenAboutModalAsync() => modalPresenter.ShowAsync<AboutModalView>();

    /// <inheritdoc />
    public async Task OpenLicenseModalAsync()
    {
        // Built at width 760 and pushed directly, so the returned task ends after the push, not
        // when the modal closes.
        var content = new DesktopModalPage(new LicenseModalView(), 760);
        await navigationService.PushModalAsync(content);
    }

    /// <inheritdoc />
    public Task OpenNewDeclarationModalAsync() => modalPresenter.ShowAsync<NewDeclarationModalView>();

    /// <inheritdoc />
    public Task<ClosePitDecision> OpenClosePitModalAsync() =>
        modalPresenter.ShowAsync<ClosePitModalView, ClosePitDecision>();

    /// <inheritdoc />
    public Task<bool> OpenLoginModalAsync() => modalPresenter.ShowAsync<LoginModalView, bool>();

    /// <inheritdoc />
    public Task<SavedDeclaration?> OpenSavedDeclarationsModalAsync() =>
        modalPresenter.ShowAsync<SavedDeclarationsModalView, SavedDeclaration?>();

    /// <inheritdoc />
    public Task<TaxPayerSearch?> OpenTaxPayersModalAsync() =>
        modalPresenter.ShowAsync<TaxPayersModalView, TaxPayerSearch?>();

    /// <inheritdoc />
    public Task<string?> OpenSavePitModalAsync() => modalPresenter.ShowAsync<SavePitModalView, string?>();

    /// <inheritdoc />
    public async Task<AuthIncome?> OpenIncomeSelectionModalAsync(string tin, string pesel)
    {
        // One scope is shared with the presenter, so the view model configured here and the view
        // resolved there come from the same provider; the scope is disposed only after the result
        // is awaited.
        using var scope = modalPresenter.CreateScope();
        var viewModel = scope.ServiceProvider.GetRequiredService<IncomeSelectionModalViewModel>();
        viewModel.Configure(tin, pesel);
        return await modalPresenter.ShowAsync<IncomeSelectionModalView, AuthIncome?>(scope);
    }

    public async Task OpenInfoModalAsync(string title, string message, Action? closed = null)
    {
        // Closing pops the modal first and only then calls the optional callback, so the callback
        // runs after the modal is gone.
        var closeCommand = new AsyncRelayCommand(async () =>
        {
            await navigationService.PopModalAsync();
            closed?.Invoke();
        });
        var content = new DesktopModalPage(new InfoModalView(title, message, closeCommand), 450, closeCommand);
        await navigationService.PushModalAsync(content);
    }

    /// <inheritdoc />
    public async Task OpenCoffeeModalAsync()
    {
        // Uses a white close icon, unlike the other modals.
        var content = new DesktopModalPage(new CoffeeModalView(pitProSettings.CoffeeUrl), 440, 
            closeIconSource: "x_white.png");
            
        await navigationService.PushModalAsync(content);
    }
}
