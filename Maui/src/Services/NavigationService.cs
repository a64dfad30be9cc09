/*
 * Wraps Shell navigation for modal pushes and pops, and brings the user back to the wizard page,
 * going to it by route when it is not in the stack.
 */
using Maui.Abstraction;
using Maui.Pages;

namespace Maui.Services;

internal class NavigationService : INavigationService
{
    public Task PushModalAsync(Page page, bool animated = true) =>
        Shell.Current.Navigation.PushModalAsync(page, animated);

    public Task PopModalAsync(bool animated = true) =>
        Shell.Current.Navigation.PopModalAsync(animated);

    public Task ReturnToWizardAsync() =>
        MainThread.InvokeOnMainThreadAsync(async () =>
        {
            var navigation = Shell.Current.Navigation;
            var navigationStack = navigation.NavigationStack;
            var wizardFlowPageIndex = navigationStack
                .ToList()
                .FindLastIndex(page => page is WizardFlowPage);

            if (wizardFlowPageIndex < 0)
            {
                await Shell.Current.GoToAsync($"//{nameof(WizardFlowPage)}");
                return;
            }

            // Removes the pages between the last wizard page and the top page, keeping the top so
            // the final pop animates back; e.g. [Home, Wizard, A, B, C] removes B then A, leaving
            // [Home, Wizard, C], and C is then popped.
            for (var index = navigationStack.Count - 2; index > wizardFlowPageIndex; index--)
            {
                navigation.RemovePage(navigationStack[index]);
            }

            if (navigation.NavigationStack[^1] is not WizardFlowPage)
            {
                await navigation.PopAsync();
            }
        });
}
