using System;
using System.Threading.Tasks;

using ApplicationLogic.Enums;
using Common.WebService.Model.Ocr;

using ApplicationLogic.Models;
using Common.WebService.Model.Scrape;

namespace Infrastructure.Services;

/// <summary>
/// The coordination of one scrape session - a TCS pair per stage the client has to hear of.
/// Deliveries only count for the current CorrelationId - set by <see cref="TryAccept"/> or
/// <see cref="Attach"/>, moved on by <see cref="Restarted"/>.
/// </summary>
internal sealed class ScrapeSessionTracker
{
    /// <summary>
    /// Continuations run asynchronously so the thread that completes a stage doesn't run the
    /// waiter's code inline.
    /// </summary>
    private readonly TaskCompletionSource<ScrappingQrCode> qrCode =
        new(TaskCreationOptions.RunContinuationsAsynchronously);

    private readonly TaskCompletionSource<ScrapeEPitSessionEnd> end =
        new(TaskCreationOptions.RunContinuationsAsynchronously);

    public ScrapeSessionTracker(Guid clientId, TwojEpitPath path)
    {
        ClientId = clientId;
        Path = path;
    }

    /// <summary>ClientID of the session the login ran under.</summary>
    public Guid ClientId { get; }

    /// <summary>The path the login takes, for the session's lifetime.</summary>
    public TwojEpitPath Path { get; }

    /// <summary><see langword="null"/> until the login's start response delivers it.</summary>
    public Guid? CorrelationId { get; private set; }

    /// <summary>Where OCR's progress reports land - set by the consumer.</summary>
    public IProgress<string> Progress { get; set; }

    /// <summary>The session already ended.</summary>
    public bool HasEnded => end.Task.IsCompleted;

    /// <summary>
    /// Binds the session to the CorrelationId the login's start response handed over. Returns
    /// <see langword="false"/> if it carries none.
    /// </summary>
    public bool TryAccept(ScrapeStartResponse start)
    {
        if (start.CorrelationId is not { } correlationId)
        {
            return false;
        }

        CorrelationId = correlationId;
        return true;
    }

    /// <summary>
    /// Binds the session to the CorrelationId a resume just read back.
    /// </summary>
    public void Attach(Guid correlationId)
    {
        CorrelationId = correlationId;
    }

    /// <summary>
    /// OCR restarted the session under <paramref name="nextCorrelationId"/> - the tracker follows it.
    /// </summary>
    public void Restarted(Guid correlationId, Guid nextCorrelationId)
    {
        // A restart of an older CorrelationId is ignored, so only the current one moves forward.
        if (IsCurrent(correlationId))
        {
            CorrelationId = nextCorrelationId;
        }
    }

    /// <summary>
    /// Waits for the QR code, or throws <see cref="ScrapeSessionEndedException"/> if the session
    /// ends first.
    /// </summary>
    public async Task<ScrappingQrCode> WaitForQrCodeAsync()
    {
        // Whichever completes first wins. If the end arrives before the QR code, waiters get
        // ScrapeSessionEndedException carrying the end.
        var ended = await Task.WhenAny(qrCode.Task, end.Task);

        if (ended == end.Task)
        {
            throw new ScrapeSessionEndedException(await end.Task);
        }

        return await qrCode.Task;
    }

    /// <summary>Completes when the session ends.</summary>
    public Task<ScrapeEPitSessionEnd> WaitForEndAsync()
    {
        return end.Task;
    }

    /// <summary>Cancels whatever the login waits on.</summary>
    public void Cancel()
    {
        // TrySet methods make repeat calls and races with delivery harmless. The first completion
        // wins.
        qrCode.TrySetCanceled();
        end.TrySetCanceled();
    }

    public void Progressed(Guid correlationId, string message)
    {
        if (IsCurrent(correlationId))
        {
            Progress?.Report(message);
        }
    }

    public void QrCodeReceived(Guid correlationId, ScrappingQrCode code)
    {
        if (IsCurrent(correlationId))
        {
            qrCode.TrySetResult(code);
        }
    }

    public void Ended(ScrapeEPitSessionEnd sessionEnd)
    {
        if (IsCurrent(sessionEnd.CorrelationId))
        {
            end.TrySetResult(sessionEnd);
        }
    }

    /// <summary>
    /// The channel was lost - both waits fail with <see cref="ScrapeChannelLostException"/>.
    /// </summary>
    public void ChannelLost()
    {
        qrCode.TrySetException(new ScrapeChannelLostException());
        end.TrySetException(new ScrapeChannelLostException());
    }

    /// <summary>
    /// Before TryAccept or Attach the CorrelationId is null, so every delivery is ignored.
    /// </summary>
    private bool IsCurrent(Guid correlationId)
    {
        return correlationId == CorrelationId;
    }
}

/// <summary>Thrown to waiters when the scrape session's channel is lost.</summary>
internal sealed class ScrapeChannelLostException : Exception
{
    public ScrapeChannelLostException()
        : base("The scrape session channel was lost")
    {
    }
}

/// <summary>
/// The session ended before the awaited stage arrived - <see cref="ScrapeEPitSessionEnd.EndedWith"/> names how.
/// </summary>
internal sealed class ScrapeSessionEndedException : Exception
{
    public ScrapeSessionEndedException(ScrapeEPitSessionEnd sessionEnd)
        : base("The scrape session ended")
    {
        SessionEnd = sessionEnd;
    }

    public ScrapeEPitSessionEnd SessionEnd { get; }
}
