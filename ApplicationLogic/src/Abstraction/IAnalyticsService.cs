/*
 * Declares the analytics contract. It covers page and virtual page views, consent and session
 * setup, purchase and settlement events, and install attribution. Every member returns void, so
 * callers get no result back from logging.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IAnalyticsService
{
    void RestartAnalyticsSteps();
    void LogPageView(string url, string pageTitle);
    /// <summary>
    /// The page title is optional here, unlike LogPageView, where it is required.
    /// </summary>
    void LogVirtualPageView(string path, string? pageTitle = null);
    void SetConsent(bool consent);
    void SetSession(Guid clientId, bool isBot);
    void LogPurchase(CustomDimension customDimension);
    void LogSettlementStarted(Guid conversionId);
    void LogSettlementProgress(SettlementProgress progress);
    void SetAttribution(InstallAttribution attribution);
}
