/*
 * Receives web service client events and forwards each one to its notifier. Scrape progress, QR
 * codes, restarts and session ends go to the scrape notifier, declaration status changes go to the
 * declaration notifier, and connection changes go to the connection notifier. The scrape and
 * declaration handlers finish synchronously, while the connection handlers return the notifier's
 * task so that observer callbacks are awaited.
 */
using Common.WebService.Api;
using Common.WebService.Model;
using Common.WebService.Model.Ocr;

namespace Infrastructure.Services;

internal sealed class ClientEventsListener(
    ScrapeStageNotifier scrape,
    DeclarationStatusNotifier declarations,
    ClientEventsConnectionNotifier connection)
    : IClientEventsListener
{
    Task IScrapeResponseClient.ScrapeProgress(Guid correlationId, ApiMessage message)
    {
        scrape.Progress(correlationId, message.Message);
        return Task.CompletedTask;
    }

    Task IScrapeResponseClient.ScrapeQrCode(Guid correlationId, ScrapeEPitQRCodeResult qrCode)
    {
        // The QR payload is converted to the snapshot model before the notifier sees it.
        scrape.QrCode(correlationId, ScrapeSessionSnapshots.ToQrCode(qrCode));
        return Task.CompletedTask;
    }

    Task IScrapeResponseClient.ScrapeRestarted(Guid correlationId, Guid nextCorrelationId)
    {
        scrape.Restarted(correlationId, nextCorrelationId);
        return Task.CompletedTask;
    }

    Task IScrapeResponseClient.ScrapeSessionEnded(ScrapeEPitSessionEnd sessionEnd)
    {
        scrape.Ended(sessionEnd);
        return Task.CompletedTask;
    }

    Task IDeclarationStatusClient.DeclarationStatusChanged(string refId)
    {
        declarations.Changed(refId);
        return Task.CompletedTask;
    }

    Task IClientEventsListener.ConnectionRestored() => connection.RestoredAsync();

    Task IClientEventsListener.ConnectionLost(Exception error) => connection.LostAsync(error);
}
