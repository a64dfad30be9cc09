/*
 * Sends page views and purchases to Firebase Analytics, and only when the configured environment
 * is "prod" in any letter case. Page views also need consent. Consent and install attribution are
 * kept in fields set by their setters, and the attribution fills the channel, campaign and feature
 * parameters of purchase events. Each page URL is logged once until RestartAnalyticsSteps clears
 * the set of logged URLs. In prod, a purchase's price is also tracked in the remote config service
 * whether or not consent was given. Session, virtual page view and settlement calls do nothing.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using Plugin.Firebase.Analytics;

namespace Infrastructure.Maui.Services
{
    internal class MauiAnalyticsService : IAnalyticsService
    {
        private readonly IFirebaseAnalytics analytics;
        private readonly PrineLorSettings settings;
        private readonly IRemoteConfigService remoteConfigService;
        private bool consent;
        private InstallAttribution? attribution;
        /// <summary>
        /// URLs already sent as page_view events, so a repeated URL is skipped.
        /// </summary>
        private readonly HashSet<string> loggedSteps = new();

        public MauiAnalyticsService(IFirebaseAnalytics analytics, PrineLorSettings settings, IRemoteConfigService remoteConfigService)
        {
            this.analytics = analytics;
            this.settings = settings;
            this.remoteConfigService = remoteConfigService;
        }

        public void RestartAnalyticsSteps()
        {
            loggedSteps.Clear();
        }

        public void SetConsent(bool consent)
        {
            this.consent = consent;
        }

        public void SetSession(Guid clientId, bool isBot)
        {
        }

        public void LogVirtualPageView(string path, string? pageTitle = null)
        {
        }

        public void LogSettlementStarted(Guid conversionId)
        {
        }

        public void LogSettlementProgress(SettlementProgress? progress)
        {
        }

        public void LogPageView(string url, string? pageTitle = null)
        {
            // A URL is marked as logged only after every check passes. A view skipped for lack of
            // consent can therefore still be logged once consent is given.
            if (!consent || !settings.Environment.Equals("prod", StringComparison.OrdinalIgnoreCase) || loggedSteps.Contains(url))
            {
                return;
            }

            loggedSteps.Add(url);

            var parameters = new Dictionary<string, object>
            {
                { "page_location", url }
            };

            // page_title is added only when a non-empty title is passed.
            if (!string.IsNullOrEmpty(pageTitle))
            {
                parameters["page_title"] = pageTitle;
            }

            analytics.LogEvent("page_view", parameters);
        }

        public void LogPurchase(CustomDimension? cd)
        {
            if (!settings.Environment.Equals("prod", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // Without consent nothing goes to Firebase, but the remote config tracking below still
            // runs.
            if (consent && cd is not null)
            {
                // Null text fields become empty strings. The currency is always PLN, and PitList
                // fills both type and item_id.
                var parameters = new Dictionary<string, object>
                {
                    { "transaction_id", cd.TransactionId ?? string.Empty },
                    { "value", cd.Price },
                    { "currency", "PLN" },
                    { "tier", cd.Cvalue.ToString() },
                    { "type", cd.PitList ?? string.Empty },
                    { "month", cd.SentDate ?? string.Empty },
                    { "channel", attribution?.Channel ?? string.Empty },
                    { "campaign", attribution?.Campaign ?? string.Empty },
                    { "feature", attribution?.Feature ?? string.Empty },
                    { "item_id", cd.PitList ?? string.Empty },
                    { "item_name", cd.Name ?? string.Empty },
                    { "item_price", cd.Price },
                    { "item_quantity", cd.Quantity }
                };

                analytics.LogEvent("purchase", parameters);
            }

            remoteConfigService.Track("purchase", (double)cd!.Price);
        }

        public void SetAttribution(InstallAttribution? attribution)
        {
            this.attribution = attribution;
        }
    }
}
