/*
 * Grants tracking consent on Windows without asking the user: the request stores "Granted" under
 * the UserConsentStatus preference, turns analytics consent on and completes synchronously.
 */
using Maui.Abstraction;
using ApplicationLogic.Abstraction;

namespace Maui.Platforms.Windows.Services
{
    internal sealed class WindowsConsentService : IConsentService
    {
        private readonly IAnalyticsService analyticsService;

        public WindowsConsentService( IAnalyticsService analyticsService )
        {
            this.analyticsService = analyticsService;
        }

        public Task RequestTrackingConsentAsync( )
        {
            Preferences.Set( "UserConsentStatus", "Granted" );
            analyticsService.SetConsent( true );

            return Task.CompletedTask;
        }
    }
}
