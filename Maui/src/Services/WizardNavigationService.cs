/*
 * Opens, reuses and closes the wizard page on the Shell navigation stack, and opens the
 * recent-settlements page. Pages and the wizard view model are resolved from the service provider.
 * When the top page is already a WizardFlowPage, a new draft or opened declaration is loaded into
 * the resolved view model instead of pushing a second page. The existing-draft and
 * recent-settlements paths return early when the resolved page already has a Parent.
 */
using ApplicationLogic.Abstraction;
using Domain.Wizard;
using ApplicationLogic.Enums;
using Maui.Abstraction;
using Maui.Pages;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;

namespace Maui.Services;

internal sealed class WizardNavigationService(
    IServiceProvider serviceProvider,
    IWizardContext wizardContext,
    IWizardFlowService wizardFlowService) : IWizardNavigationService
{
    public async Task NavigateToNewDraftAsync(
        SettlementMode mode = SettlementMode.Wizard,
        TaxYearLibrary library = TaxYearLibrary.Pit2025)
    {
        // This runs ahead of both branches, so the context holds the chosen mode and library
        // before the view model or the page is initialised.
        wizardContext.SetConfiguration(mode, library);
        
        var currentPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();

        if (currentPage is WizardFlowPage)
        {
            var wizardFlowPageViewModel = serviceProvider.GetRequiredService<WizardFlowPageViewModel>();
            await wizardFlowPageViewModel.InitializeAsync();
        }
        else
        {
            var page = serviceProvider.GetRequiredService<WizardFlowPage>();
            page.InitializeForNewDraft();
            await Shell.Current.Navigation.PushAsync(page);
        }
    }

    public async Task NavigateToExistingDraftAsync(Guid draftId)
    {
        var existingPage = serviceProvider.GetRequiredService<WizardFlowPage>();
        // A page that already has a Parent is treated as shown, and the call does nothing: no
        // configuration, no initialisation, no push.
        if (existingPage.Parent is not null)
            return;
        
        // The no-argument overload is used here, so the mode and library defaults of
        // NavigateToNewDraftAsync are not passed.
        wizardContext.SetConfiguration();

        existingPage.InitializeForExistingDraft(draftId);
        await Shell.Current.Navigation.PushAsync(existingPage);
    }

    public async Task NavigateToOpenedDeclarationAsync()
    {
        var currentPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();

        if (currentPage is WizardFlowPage)
        {
            var wizardFlowPageViewModel = serviceProvider.GetRequiredService<WizardFlowPageViewModel>();
            await wizardFlowPageViewModel.LoadOpenedDeclarationAsync();
        }
        else
        {
            var page = serviceProvider.GetRequiredService<WizardFlowPage>();
            page.InitializeForOpenedDeclaration();
            await Shell.Current.Navigation.PushAsync(page);
        }
    }

    public async Task CloseWizardAsync()
    {
        var currentPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();

        // The page is popped only if it is on top. The view-model reset and draft close below run
        // in either case.
        if (currentPage is WizardFlowPage)
        {
            await Shell.Current.Navigation.PopAsync();
        }

        var wizardFlowPageViewModel = serviceProvider.GetRequiredService<WizardFlowPageViewModel>();
        wizardFlowPageViewModel.ResetStepState();
        // The draft is closed after the step state is reset and after any pop has completed.
        await wizardFlowService.CloseDraftAsync();
    }

    public async Task NavigateToRecentSettlementsAsync()
    {
        // This uses the same Parent guard as NavigateToExistingDraftAsync, so a page that is
        // already shown is not initialised or pushed again.
        var existingPage = serviceProvider.GetRequiredService<RecentSettlementsPage>();
        if (existingPage.Parent is not null)
            return;
        
        existingPage.Initialize();
        await Shell.Current.Navigation.PushAsync(existingPage);
    }
}
