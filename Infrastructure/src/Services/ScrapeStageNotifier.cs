using System;

using ApplicationLogic.Models;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;

namespace Infrastructure.Services;

/// <summary>
/// The scrape stages of a session, fanned out to whoever is interested.
/// </summary>
public sealed class ScrapeStageNotifier
{
    /// <summary>OCR's progress report of a scrape session that is still running.</summary>
    public event EventHandler<ScrapeProgressEventArgs> ProgressReceived;

    /// <summary>
    /// A QR code the user has to scan.
    /// </summary>
    public event EventHandler<ScrapeQrCodeEventArgs> QrCodeReceived;

    /// <summary>OCR cancelled the session and continued under a new CorrelationId.</summary>
    public event EventHandler<ScrapeRestartedEventArgs> SessionRestarted;

    /// <summary>
    /// A session ended.
    /// </summary>
    public event EventHandler<ScrapeSessionEndedEventArgs> SessionEnded;

    /// <summary>
    /// The scrape channel was lost.
    /// </summary>
    public event EventHandler ChannelLost;

    /// <summary>
    /// The scrape channel was restored.
    /// </summary>
    public event EventHandler ChannelRestored;

    internal void Progress(Guid correlationId, string message)
    {
        ProgressReceived?.Invoke(this, new ScrapeProgressEventArgs(correlationId, message));
    }

    internal void QrCode(Guid correlationId, ScrappingQrCode qrCode)
    {
        QrCodeReceived?.Invoke(this, new ScrapeQrCodeEventArgs(correlationId, qrCode));
    }

    internal void Restarted(Guid correlationId, Guid nextCorrelationId)
    {
        SessionRestarted?.Invoke(this, new ScrapeRestartedEventArgs(correlationId, nextCorrelationId));
    }

    internal void Ended(ScrapeEPitSessionEnd sessionEnd)
    {
        SessionEnded?.Invoke(this, new ScrapeSessionEndedEventArgs(sessionEnd));
    }

    internal void Lost()
    {
        ChannelLost?.Invoke(this, EventArgs.Empty);
    }

    internal void Restored()
    {
        ChannelRestored?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Raises the events a session's state carries.
    /// </summary>
    internal void Deliver(ScrapeEPitSessionState state)
    {
        // A state without a CorrelationId raises nothing.
        if (state.CorrelationId is not { } correlationId)
        {
            return;
        }

        // The restart goes out first so listeners move to the new id before its progress, QR code
        // and end arrive.
        if (state.RestartedFrom is { } restartedFrom)
        {
            Restarted(restartedFrom, correlationId);
        }

        if (state.LastProgress is { } progress)
        {
            Progress(correlationId, progress.Message);
        }

        if (state.QrCode is { } qrCode)
        {
            QrCode(correlationId, ScrapeSessionSnapshots.ToQrCode(qrCode));
        }

        // The end is raised last, after any QR code or progress the same state carried.
        if (ScrapeSessionEnds.HasEnded(state.State))
        {
            Ended(new ScrapeEPitSessionEnd
            {
                CorrelationId = correlationId,
                EndedWith = ScrapeSessionEnds.EndedWith(state.State),
                Reason = state.Reason,
                Message = state.Message,
                Result = state.Result
            });
        }
    }
}

public sealed class ScrapeProgressEventArgs : EventArgs
{
    public ScrapeProgressEventArgs(Guid correlationId, string message)
    {
        CorrelationId = correlationId;
        Message = message;
    }

    public Guid CorrelationId { get; }

    public string Message { get; }
}

public sealed class ScrapeQrCodeEventArgs : EventArgs
{
    public ScrapeQrCodeEventArgs(Guid correlationId, ScrappingQrCode qrCode)
    {
        CorrelationId = correlationId;
        QrCode = qrCode;
    }

    public Guid CorrelationId { get; }

    public ScrappingQrCode QrCode { get; }
}

public sealed class ScrapeRestartedEventArgs : EventArgs
{
    public ScrapeRestartedEventArgs(Guid correlationId, Guid nextCorrelationId)
    {
        CorrelationId = correlationId;
        NextCorrelationId = nextCorrelationId;
    }

    public Guid CorrelationId { get; }

    /// <summary>The CorrelationId the session continues under.</summary>
    public Guid NextCorrelationId { get; }
}

public sealed class ScrapeSessionEndedEventArgs : EventArgs
{
    public ScrapeSessionEndedEventArgs(ScrapeEPitSessionEnd sessionEnd)
    {
        SessionEnd = sessionEnd;
    }

    public ScrapeEPitSessionEnd SessionEnd { get; }
}
