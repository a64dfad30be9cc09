using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using Maui.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;

#if DESKTOP
namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Desktop student QR path: receives the TwojeEPIT QR token from the government server,
/// renders it as a bitmap and follows the remaining scrape steps once it is scanned.
/// The session can also be picked up from an incoming <see cref="ScrappingResume"/>.
/// </summary>
public sealed partial class DesktopTwojEpitQrViewModel : ObservableObject, IDisposable
{
    private const int MaxAutoRenewals = 3;

    private readonly IGovScrappingService govScrappingService;
    private readonly IDeviceIdentifierProvider deviceIdentifierProvider;

    private QrState state = QrState.Idle;
    private byte[]? qrBytes;
    private DateTime expiresAtUtc;
    private CancellationTokenSource? expiryCts;
    private IDispatcherTimer? countdownTimer;
    private bool expiredByTimeout;
    private bool renewAfterExpiry;
    private int autoRenewAttempts;
    private bool panelBusy;
    private int sessionEpoch;
    private bool disposed;

    [ObservableProperty]
    private string headingText = TwojEpitDialogResources.QrIdleTitle;

    [ObservableProperty]
    private string? statusText;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private string? countdownText;

    [ObservableProperty]
    private ImageSource? qrImage;

    [ObservableProperty]
    private bool isImageVisible;

    [ObservableProperty]
    private bool isSpinnerVisible;

    [ObservableProperty]
    private bool isPlaceholderVisible = true;

    [ObservableProperty]
    private bool isCodeReady;

    [ObservableProperty]
    private bool isBadgeVisible;

    [ObservableProperty]
    private bool isAutoRenewNoteVisible;

    [ObservableProperty]
    private bool isDescriptionVisible = true;

    [ObservableProperty]
    private bool isExpiredNoticeVisible;

    [ObservableProperty]
    private bool isDownloadButtonVisible = true;

    [ObservableProperty]
    private bool isStepsVisible;

    /// <summary>Internal await-the-answer spinner. <see cref="BusyChanged"/> mirrors this for the card.</summary>
    public bool IsBusy => panelBusy;

    public event EventHandler<bool>? BusyChanged;
    public event EventHandler<TwojEpitPath>? Succeeded;

    /// <summary>
    /// All five steps are spelled out for the student next to the QR — scanning is
    /// only the first of five and the app must tell them what to expect.
    /// </summary>
    public string Step1Text { get; } = TwojEpitResources.QrStep1;
    public string Step2Text { get; } = TwojEpitResources.QrStep2;
    public string Step3Text { get; } = TwojEpitResources.QrStep3;
    public string Step4Text { get; } = TwojEpitResources.QrStep4;
    public string Step5Text { get; } = TwojEpitResources.QrStep5;

    public DesktopTwojEpitQrViewModel(IGovScrappingService govScrappingService, IDeviceIdentifierProvider deviceIdentifierProvider)
    {
        this.govScrappingService = govScrappingService;
        this.deviceIdentifierProvider = deviceIdentifierProvider;
    }

    [RelayCommand]
    private async Task DownloadQrAsync()
    {
        // A start is in flight or running already — do not reissue from a stray double-click.
        if (state is QrState.Preparing or QrState.Ready or QrState.Processing)
        {
            return;
        }

        autoRenewAttempts = 0;
        int epoch = sessionEpoch;

        do
        {
            renewAfterExpiry = false;
            await RunQrSessionAsync(epoch);
        }
        while (!disposed && epoch == sessionEpoch && renewAfterExpiry);
    }

    /// <summary>
    /// Caller replaced the panel (path or hub change). Bumps the epoch so any start/scrape
    /// continuation that was waiting on the token is ignored; dropping the epoch closes an
    /// open pinned session so the next one starts clean.
    /// </summary>
    public void CancelActive()
    {
        sessionEpoch++;
        StopExpiryTimer();
        StopCountdown();

        if (state is QrState.Preparing or QrState.Ready or QrState.Processing)
        {
            govScrappingService.Disconnect(TwojEpitFailureReason.Cancelled);
        }

        qrBytes = null;
        ErrorMessage = null;
        StatusText = null;
        ApplyState(QrState.Idle);
        SetPanelBusy(false);
    }

    private async Task RunQrSessionAsync(int epoch)
    {
        ErrorMessage = null;
        StatusText = null;
        expiredByTimeout = false;
        ApplyState(QrState.Preparing);
        SetPanelBusy(true);

        Progress<string> progress = new(status => MainThread.BeginInvokeOnMainThread(() => StatusText = status));
        Guid deviceId = await deviceIdentifierProvider.GetAsync();
        Result<ScrappingQrCode> qrCode = await govScrappingService.GetScrappingTokenAsync(deviceId, progress);

        if (disposed || epoch != sessionEpoch)
        {
            return;
        }

        if (qrCode.IsFailure)
        {
            ApplyState(QrState.Idle);
            ErrorMessage = qrCode.Error;
            SetPanelBusy(false);
            return;
        }

        await ContinueSessionAsync(epoch, qrCode.Value);
    }

    /// <summary>
    /// The scanning student logged in: hand the QR this panel displayed to that
    /// session and let it drive the remaining steps. Raises <see cref="Succeeded"/> when
    /// the scrape has completed.
    /// </summary>
    public async Task ContinueAsync(ScrappingResume resume)
    {
        // A scan already being worked on is not interrupted by a second login.
        if (state is QrState.Preparing or QrState.Ready or QrState.Processing)
        {
            return;
        }

        autoRenewAttempts = 0;
        renewAfterExpiry = false;

        int epoch = sessionEpoch;
        ErrorMessage = null;
        StatusText = resume.Status;
        expiredByTimeout = false;
        ApplyState(resume.AwaitingQrCode || resume.QrCode is not null ? QrState.Preparing : QrState.Processing);
        SetPanelBusy(true);

        ScrappingQrCode? qrCode = resume.QrCode;

        if (resume.AwaitingQrCode)
        {
            Progress<string> progress = new(status => MainThread.BeginInvokeOnMainThread(() => StatusText = status));
            Result<ScrappingQrCode> waited = await govScrappingService.WaitForQrCodeAsync(progress);

            if (disposed || epoch != sessionEpoch)
            {
                return;
            }

            if (waited.IsFailure)
            {
                ApplyState(QrState.Idle);
                ErrorMessage = waited.Error;
                SetPanelBusy(false);
                return;
            }

            qrCode = waited.Value;
        }

        await ContinueSessionAsync(epoch, qrCode!);

        // The code expired while it was still showing — run a fresh session so a new
        // code is issued (up to the cap).
        while (!disposed && epoch == sessionEpoch && renewAfterExpiry)
        {
            renewAfterExpiry = false;
            await RunQrSessionAsync(epoch);
        }
    }

    /// <summary>
    /// Shows <paramref name="qrCode"/> when known (our token) and runs the remaining scrape steps.
    /// </summary>
    private async Task ContinueSessionAsync(int epoch, ScrappingQrCode? qrCode)
    {
        if (qrCode is not null)
        {
            qrBytes = DecodeQrImage(qrCode.QRCodeBase64);
            QrImage = ImageSource.FromStream(() => qrBytes is null ? Stream.Null : new MemoryStream(qrBytes, writable: false));
            expiresAtUtc = DateTime.UtcNow + qrCode.Timeout;

            ApplyState(QrState.Ready);
            SetPanelBusy(false);
            StartCountdown();
            StartExpiryTimer(qrCode.Timeout);
        }
        else
        {
            // No QR to show here, but that does not mean the flow is over.
            ApplyState(QrState.Processing);
            SetPanelBusy(true);
        }

        bool scanDetected = qrCode is null;
        Progress<string> scrapeProgress = new(status => MainThread.BeginInvokeOnMainThread(() =>
        {
            if (disposed || epoch != sessionEpoch)
            {
                return;
            }

            if (!scanDetected)
            {
                scanDetected = true;
                StopExpiryTimer();
                StopCountdown();
                ApplyState(QrState.Processing);
                SetPanelBusy(true);
            }

            StatusText = status;
        }));

        Result scrapeResult = await govScrappingService.CompleteScrapingAsync(scrapeProgress);

        if (disposed || epoch != sessionEpoch || expiredByTimeout)
        {
            return;
        }

        StopExpiryTimer();
        StopCountdown();

        if (scrapeResult.IsFailure)
        {
            ApplyState(QrState.Idle);
            qrBytes = null;
            ErrorMessage = scrapeResult.Error;
            SetPanelBusy(false);
            return;
        }

        Succeeded?.Invoke(this, TwojEpitPath.mObywatel);
    }

    /// <summary>
    /// The token may come as a data URL (`data:image/png;base64,…`). A bare
    /// base64 string is accepted too. Throws on anything that does not decode.
    /// </summary>
    private static byte[] DecodeQrImage(string base64)
    {
        string payload = base64;
        int comma = payload.IndexOf(',');

        if (comma >= 0 && payload.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
        {
            payload = payload[(comma + 1)..];
        }

        return Convert.FromBase64String(payload);
    }

    private void SetPanelBusy(bool value)
    {
        if (panelBusy == value)
        {
            return;
        }

        panelBusy = value;
        BusyChanged?.Invoke(this, value);
    }

    private void StartExpiryTimer(TimeSpan lifetime)
    {
        StopExpiryTimer();
        expiryCts = new CancellationTokenSource();
        _ = RunExpiryAsync(lifetime, expiryCts.Token);
    }

    private void StopExpiryTimer()
    {
        expiryCts?.Cancel();
        expiryCts?.Dispose();
        expiryCts = null;
    }

    private async Task RunExpiryAsync(TimeSpan lifetime, CancellationToken cancellationToken)
    {
        try
        {
            await Task.Delay(lifetime, cancellationToken);
            MainThread.BeginInvokeOnMainThread(OnQrExpired);
        }
        catch (OperationCanceledException)
        {
            // The student scanned in time or the panel went away.
        }
    }

    private void OnQrExpired()
    {
        if (disposed || state != QrState.Ready)
        {
            return;
        }

        expiredByTimeout = true;
        qrBytes = null;
        StopCountdown();

        // The pinned government session closes on expiry, so there is nothing left to scrape.
        govScrappingService.Disconnect(TwojEpitFailureReason.Expired);

        // The student has not scanned yet — issue a fresh code rather than leaving them
        // holding a dead QR. The renewal is automatic but capped, so a student who never
        // shows up still sees a manual refresh instead of a silent loop.
        if (autoRenewAttempts < MaxAutoRenewals)
        {
            autoRenewAttempts++;
            renewAfterExpiry = true;
            StatusText = null;
            ApplyState(QrState.Preparing);
            SetPanelBusy(true);
        }
        else
        {
            ApplyState(QrState.Expired);
            SetPanelBusy(false);
        }
    }

    private void StartCountdown()
    {
        StopCountdown();
        UpdateCountdownText();

        countdownTimer = Application.Current!.Dispatcher.CreateTimer();
        countdownTimer.Interval = TimeSpan.FromMilliseconds(250);
        countdownTimer.Tick += OnCountdownTick;
        countdownTimer.Start();
    }

    private void OnCountdownTick(object? sender, EventArgs e)
    {
        UpdateCountdownText();

        if (expiresAtUtc <= DateTime.UtcNow)
        {
            StopCountdown();
        }
    }

    private void UpdateCountdownText()
    {
        TimeSpan remaining = expiresAtUtc - DateTime.UtcNow;
        int totalSeconds = Math.Max(0, (int)Math.Ceiling(remaining.TotalSeconds));
        int minutes = totalSeconds / 60;
        int seconds = totalSeconds % 60;

        CountdownText = string.Format(TwojEpitDialogResources.QrExpiresIn, $"{minutes}:{seconds:00}");
    }

    private void StopCountdown()
    {
        if (countdownTimer is not null)
        {
            countdownTimer.Tick -= OnCountdownTick;
            countdownTimer.Stop();
            countdownTimer = null;
        }
    }

    private void ApplyState(QrState newState)
    {
        state = newState;

        HeadingText = newState switch
        {
            QrState.Preparing => TwojEpitDialogResources.QrPreparingTitle,
            QrState.Ready => TwojEpitDialogResources.QrScanTitle,
            QrState.Processing => TwojEpitDialogResources.QrProcessingTitle,
            _ => TwojEpitDialogResources.QrIdleTitle,
        };

        if (newState is not (QrState.Preparing or QrState.Processing))
        {
            StatusText = null;
        }

        IsImageVisible = newState == QrState.Ready;
        IsSpinnerVisible = newState is QrState.Preparing or QrState.Processing;
        IsPlaceholderVisible = newState is QrState.Idle or QrState.Expired;
        IsCodeReady = newState == QrState.Ready;
        IsBadgeVisible = newState == QrState.Ready;
        IsAutoRenewNoteVisible = newState == QrState.Ready && autoRenewAttempts < MaxAutoRenewals;
        IsDescriptionVisible = newState is QrState.Idle or QrState.Expired;
        IsExpiredNoticeVisible = newState == QrState.Expired;

        // Offer the way back explicitly in the placeholder and the expired state — re-download is allowed.
        IsDownloadButtonVisible = newState is QrState.Idle or QrState.Expired;

        IsStepsVisible = newState == QrState.Ready;

        if (newState != QrState.Ready)
        {
            QrImage = null;
            CountdownText = null;
        }
    }

    public void Dispose()
    {
        if (disposed)
        {
            return;
        }

        disposed = true;
        sessionEpoch++;
        StopExpiryTimer();
        StopCountdown();

        // Dropping the panel discards the pinned government login outright — do not leave
        // an orphaned session holding a government account.
        if (state is QrState.Preparing or QrState.Ready or QrState.Processing)
        {
            govScrappingService.Disconnect(TwojEpitFailureReason.Cancelled);
        }
    }

    private enum QrState
    {
        Idle,
        Preparing,
        Ready,
        Processing,
        Expired,
    }
}
#endif
