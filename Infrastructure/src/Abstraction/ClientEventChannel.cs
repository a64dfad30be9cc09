/*
 * Declares a per-client event channel opened by client id. It has scrape-stage and
 * declaration-status notifiers, and a scrape resume that may return no state. A separate internal
 * observer is told when the connection is lost or restored.
 */
using Common.WebService.Model.Ocr;
using Infrastructure.Models;
using Infrastructure.Services;
using Microsoft.AspNetCore.SignalR.Client;

namespace Infrastructure.Abstraction;

public interface IClientEventChannel
{
    ScrapeStageNotifier Scrape { get; }
    DeclarationStatusNotifier Declarations { get; }
    Task OpenAsync(Guid clientId, CancellationToken cancellationToken = default);
    Task<ScrapeEPitSessionState?> ResumeScrapeAsync(Guid clientId, CancellationToken cancellationToken = default);
    Task CloseAsync();
}
internal interface IClientEventsConnectionObserver
{
    Task ConnectionRestoredAsync();
    /// <summary>
    /// The error is nullable, so a loss can be reported without an exception.
    /// </summary>
    Task ConnectionLostAsync(Exception? error);
}
