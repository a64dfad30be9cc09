/*
 * Implements the analytics interface with empty methods, except for settlement progress. When a
 * settlement progress report is verified and carries a conversion, the conversion's price is
 * passed to the remote config service as a purchase event. Consent, attribution and session data
 * are accepted and ignored, so nothing is stored between calls.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;

namespace Infrastructure.Maui.Services
{
    /// <summary>
    /// Analytics that records nothing; only forwards verified settlement purchases to remote config.
    /// </summary>
    internal sealed class DesktopAnalyticsService : IAnalyticsService
    {
        private readonly IRemoteConfigService remoteConfigService;

        public DesktopAnalyticsService(IRemoteConfigService remoteConfigService)
        {
            this.remoteConfigService = remoteConfigService;
        }

        public void RestartAnalyticsSteps() { }

        public void SetConsent(bool consent) { }

        public void SetAttribution(InstallAttribution? attribution) { }

        public void SetSession(Guid clientId, bool isBot) { }

        public void LogVirtualPageView(string path, string? pageTitle = null) { }

        public void LogSettlementStarted(Guid conversionId) { }

        public void LogSettlementProgress(SettlementProgress? progress)
        {
            // Nothing is sent when the progress is null, the report is not verified or the
            // conversion is missing. The price is cast to double because Track takes a nullable
            // double value.
            if (progress?.ReportVerify == true && progress.Conversion is { } conversion)
            {
                remoteConfigService.Track("purchase", (double)conversion.Dimension.Price);
            }
        }

        public async void LogPageView(string url, string? pageTitle = null) { }

        /// <summary>
        /// Purchases are not recorded here. A purchase reaches remote config only through
        /// LogSettlementProgress.
        /// </summary>
        public async void LogPurchase(CustomDimension? cd) { }
    }
}
