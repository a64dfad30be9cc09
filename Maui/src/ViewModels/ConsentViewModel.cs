/*
 * Records the user's analytics consent choice and closes the consent modal. Accept and Deny store
 * the choice in preferences, pass it to the analytics service, record the click, and then pop the
 * modal. OpenPolicy opens the privacy policy URL, which the constructor reads once from settings.
 */
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Maui.ViewModels;

public partial class ConsentViewModel : ObservableObject
{
    private readonly INavigationService navigationService;
    private readonly string privacyPolicyUrl;
    private readonly IAnalyticsService analyticsService;

    public ConsentViewModel(INavigationService navigationService, PitProSettings pitProSettings, IAnalyticsService analyticsService)
    {
        this.navigationService = navigationService;
        this.privacyPolicyUrl = pitProSettings.PrivacyPolicyUrl;
        this.analyticsService = analyticsService;
    }

    [RelayCommand]
    private async Task AcceptAsync()
    {
        // The stored text is "Granted" or "Denied", under the same preference key that DenyAsync
        // writes.
        Preferences.Set("UserConsentStatus", "Granted");
        analyticsService.SetConsent(true);
        AppMetrics.RecordAnalyticsClick("Granted");

        // Popping comes last, so the modal stays open if any earlier step throws.
        await navigationService.PopModalAsync(true);
    }

    [RelayCommand]
    private async Task DenyAsync()
    {
        Preferences.Set("UserConsentStatus", "Denied");
        analyticsService.SetConsent(false);
        AppMetrics.RecordAnalyticsClick("Denied");

        await navigationService.PopModalAsync(true);
    }

    [RelayCommand]
    private async Task OpenPolicyAsync()
    {
        // If the URL from settings is relative or malformed, the Uri constructor throws before the
        // launcher is called.
        await Launcher.OpenAsync(new Uri(privacyPolicyUrl));
    }
}
