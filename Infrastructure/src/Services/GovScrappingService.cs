using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using Common.Wizards;
using Common.WebService.Api;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;
using Infrastructure.Abstraction;
using Infrastructure.Models;
using Infrastructure.Resources;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using VELDANIA.WebService;

namespace Infrastructure.Services;

/// <summary>
/// Scrapes the gov website for e-PIT data through the scrape service and its event channel.
/// </summary>
sealed class GovScrappingService : IGovScrappingService, IAsyncDisposable
{
	private readonly IClientEventChannel channel;
	private readonly IWizardPersistenceService persistenceService;
	private readonly IVeldaniaService veldaniaService;
	private readonly IMetricsService metricsService;
	private readonly IActiveScrapeSessions activeSessions;
	private readonly IClientConnection clientConnection;
	private readonly PlatformAuthOptions platformOptions;
	private readonly ILogger<GovScrappingService> logger;
	private ScrapeSessionTracker? session;
	private bool channelOpen;
	private TaskCompletionSource? channelRestored;
	private TwojEpitFailureReason? disconnectReason;

	/// <summary>
	/// The pause before each retry of a complete call that failed.
	/// </summary>
	private static readonly TimeSpan completeRetryDelay = TimeSpan.FromSeconds(5);

	/// <summary>
	/// The pause between reads of the session while the channel is lost.
	/// </summary>
	private static readonly TimeSpan recoverInterval = TimeSpan.FromMinutes(1);

	const int completeRetries = 2;
	const int recoverAttempts = 3;

	public GovScrappingService(
		IClientEventChannel channel,
		IWizardPersistenceService persistenceService,
		IVeldaniaService veldaniaService,
		IMetricsService metricsService,
		IActiveScrapeSessions activeSessions,
		IClientConnection clientConnection,
		PlatformAuthOptions platformOptions,
		ILogger<GovScrappingService> logger)
	{
		this.channel = channel;
		this.persistenceService = persistenceService;
		this.veldaniaService = veldaniaService;
		this.metricsService = metricsService;
		this.activeSessions = activeSessions;
		this.clientConnection = clientConnection;
		this.platformOptions = platformOptions;
		this.logger = logger;

		channel.Scrape.ProgressReceived += OnProgressReceived;
		channel.Scrape.QrCodeReceived += OnQrCodeReceived;
		channel.Scrape.SessionRestarted += OnSessionRestarted;
		channel.Scrape.SessionEnded += OnSessionEnded;
		channel.Scrape.ChannelLost += OnChannelLost;
		channel.Scrape.ChannelRestored += OnChannelRestored;
	}

	/// <summary>
	/// The scrape service of the current client token.
	/// </summary>
	private static IScrape Scrape => WSClient.Instance.ScrapeClient;

	#region Public methods

	public async Task<Result<ScrappingQrCode>> GetScrappingTokenAsync(Guid clientId, IProgress<string>? progress = null)
	{
		var accepted = veldaniaService.AcceptEPIT();

		if (accepted.IsFailure)
		{
			return Result.Failure<ScrappingQrCode>(accepted.Error);
		}

		metricsService.RecordTwojEpit(TwojEpitPath.mObywatel, TwojEpitOutcome.Attempted);

		ScrapeSessionTracker tracker;

		try
		{
			tracker = await BeginAsync(clientId, TwojEpitPath.mObywatel, progress);

			var start = await Task.Run(() => Scrape.StartMObywatel(new ScrapeMObywatelStartRequest
			{
				ClientID = clientId,
				AppType = platformOptions.AppType,
				TaxYear = YearConsts.CurrentTaxYear,
			}));

			// A refused start never registers the session and closes the channel through
			// RejectedAsync.
			if (!tracker.TryAccept(start))
			{
				return Result.Failure<ScrappingQrCode>(await RejectedAsync(tracker, start));
			}

			TrackSession(tracker);
		}
		catch (Exception ex)
		{
			return Result.Failure<ScrappingQrCode>(await FailAsync(TwojEpitPath.mObywatel, ex));
		}

		return await AwaitQrCodeAsync(tracker);
	}

	public async Task<Result<ScrappingQrCode?>> WaitForQrCodeAsync(IProgress<string>? progress = null)
	{
		var tracker = session;

		if (tracker is null)
		{
			return Result.Failure<ScrappingQrCode?>(ErrorResources.FailedToReadGovData);
		}

		tracker.Progress = progress;

		try
		{
			return Result.Success<ScrappingQrCode?>(await tracker.WaitForQrCodeAsync());
		}
		catch (ScrapeSessionEndedException)
		{
			// A session that ends while waiting here yields a successful null, and its end is
			// handled by whoever waits for the session's end.
			return Result.Success<ScrappingQrCode?>(null);
		}
		catch (Exception ex)
		{
			return Result.Failure<ScrappingQrCode?>(await FailAsync(tracker.Path, ex));
		}
	}

	/// <summary>
	/// Waits for the QR code of a started mObywatel scrape and completes the scrape on the end of its session.
	/// </summary>
	private async Task<Result<ScrappingQrCode?>> AwaitQrCodeAsync(ScrapeSessionTracker tracker)
	{
		try
		{
			return Result.Success<ScrappingQrCode?>(await tracker.WaitForQrCodeAsync());
		}
		catch (ScrapeSessionEndedException ex)
		{
			// The session ended before showing a QR code (the user cancelled, it expired or it failed).
			try
			{
				var ended = await EndAsync(tracker, ex.SessionEnd);

				// Because this session ended before showing a QR code, even an end that EndAsync
				// reports as a success is returned to the caller as a failure.
				return Result.Failure<ScrappingQrCode?>(ended.IsFailure ? ended.Error : ErrorResources.FailedToReadGovData);
			}
			catch (Exception endException)
			{
				return Result.Failure<ScrappingQrCode?>(await FailAsync(tracker.Path, endException));
			}
		}
		catch (Exception ex)
		{
			return Result.Failure<ScrappingQrCode?>(await FailAsync(tracker.Path, ex));
		}
	}

	public async ValueTask DisposeAsync()
	{
		// When abandoned sessions are released elsewhere, the server session is kept so that a
		// reloaded page can resume it. Otherwise it is cancelled.
		if (activeSessions.ReleasesAbandonedSessions)
		{
			Abandon();
		}
		else
		{
			Disconnect(TwojEpitFailureReason.Cancelled);
		}

		channel.Scrape.ProgressReceived -= OnProgressReceived;
		channel.Scrape.QrCodeReceived -= OnQrCodeReceived;
		channel.Scrape.SessionRestarted -= OnSessionRestarted;
		channel.Scrape.SessionEnded -= OnSessionEnded;
		channel.Scrape.ChannelLost -= OnChannelLost;
		channel.Scrape.ChannelRestored -= OnChannelRestored;

		// The handlers are removed before closing, so events that arrive during the close no
		// longer reach this instance.
		await CloseAsync();
	}

	#endregion

	#region Scrap by tax data

	public async Task<Result> ScrapByPeselAsync(Guid clientId, decimal lastYearIncome, decimal thisYearIncome, string pesel, int taxReturn, IProgress<string>? progress = null)
	{
		var request = new ScrapeTaxDataStartRequest
		{
			ClientID = clientId,
			AppType = platformOptions.AppType,
			TaxYear = YearConsts.CurrentTaxYear,
			IncomePrevYear = lastYearIncome,
			IncomeThisYear = thisYearIncome,
			Pesel = pesel,
			TaxReturn = taxReturn,
		};

		return await ScrapByTaxDataAsync(TwojEpitPath.PESEL, request, progress);
	}

	public async Task<Result> ScrapByNipAsync(Guid clientId, DateTime birthDay, decimal lastYearIncome, decimal thisYearIncome, string nip,
		int taxReturn, IProgress<string>? progress = null)
	{
		var request = new ScrapeTaxDataStartRequest
		{
			ClientID = clientId,
			AppType = platformOptions.AppType,
			TaxYear = YearConsts.CurrentTaxYear,
			Birthday = birthDay,
			IncomePrevYear = lastYearIncome,
			IncomeThisYear = thisYearIncome,
			Nip = nip,
			TaxReturn = taxReturn,
		};

		return await ScrapByTaxDataAsync(TwojEpitPath.NIP, request, progress);
	}

	#endregion

	#region Scrap by MF SSO

	public async Task<Result> ScrapByMfSsoAsync(Guid clientId, MFSSOCredentials credentials, IProgress<string>? progress = null)
	{
		var accepted = veldaniaService.AcceptEPIT();

		if (accepted.IsFailure)
		{
			return accepted;
		}

		metricsService.RecordTwojEpit(TwojEpitPath.Http, TwojEpitOutcome.Attempted);

		try
		{
			var tracker = await BeginAsync(clientId, TwojEpitPath.Http, progress);

			var start = await Task.Run(() => Scrape.StartHttp(new ScrapeHttpStartRequest
			{
				ClientID = clientId,
				AppType = platformOptions.AppType,
				TaxYear = YearConsts.CurrentTaxYear,
				AccessToken = credentials.AccessToken,
				SessionId = credentials.SessionId,
				TabId = credentials.TabId,
				CsrfToken = credentials.CsrfToken,
				AntiforgeryCookieName = credentials.AntiforgeryCookieName,
				AntiforgeryCookieValue = credentials.AntiforgeryCookieValue,
			}));

			if (!tracker.TryAccept(start))
			{
				return Result.Failure(await RejectedAsync(tracker, start));
			}

			TrackSession(tracker);
		}
		catch (Exception ex)
		{
			return Result.Failure(await FailAsync(TwojEpitPath.Http, ex));
		}

		return await CompleteScrapingAsync(progress);
	}

	#endregion

	#region Complete

	/// <summary>
	/// Waits for the end of the pending session, asking the server to complete it once the result is there, and saves the result of a completed session.
	/// </summary>
	public async Task<Result> CompleteScrapingAsync(IProgress<string>? progress = null)
	{
		var tracker = session;

		if (tracker is null)
		{
			return Result.Failure(ErrorResources.FailedToReadGovData);
		}

		tracker.Progress = progress;

		try
		{
			var sessionEnd = await tracker.WaitForEndAsync();

			return await EndAsync(tracker, sessionEnd);
		}
		catch (Exception ex)
		{
			return Result.Failure(await FailAsync(tracker.Path, ex));
		}
	}

	/// <summary>
	/// Ends the session and records the outcome of the scraping.
	/// </summary>
	private async Task<Result> EndAsync(ScrapeSessionTracker tracker, ScrapeEPitSessionEnd sessionEnd)
	{
		// Only the client's current connection may save or cancel the session. An older, refreshed
		// page only lets go of it, so the newer page can still finish it.
		if (!await clientConnection.IsCurrentAsync(tracker.ClientId))
		{
			// The client has opened a newer connection (a page refresh), which has taken over the session from the refreshed page.
			logger.LogInformation(
				"Scrape session {CorrelationId} ended with {EndedWith}; left to a newer connection of the client",
				tracker.CorrelationId, sessionEnd.EndedWith);

			// The session is cleared before CloseAsync, so it is not untracked and stays
			// registered for the newer connection.
			session = null;

			await CloseAsync();

			return Result.Failure(ErrorResources.FailedToReadGovData);
		}

		try
		{
			switch (sessionEnd.EndedWith)
			{
				case "result":
				{
					// The result is saved before the server is told the session is complete. If
					// saving throws, the session stays on the server and can be resumed.
					var formCount = await SaveResultAsync(tracker, sessionEnd.Result!);

					// The server keeps the session until it is completed, so the saved result is acknowledged.
					await CompleteOnServerAsync(tracker);

					// A null count means this session's result was already saved, so no second
					// success is recorded for it.
					if (formCount is not null)
					{
						// For example, a result with no forms is recorded as NoData, and one with
						// three forms as Succeeded.
						metricsService.RecordTwojEpit(tracker.Path, formCount == 0 ? TwojEpitOutcome.Empty : TwojEpitOutcome.Succeeded);
					}

					return Result.Success();
				}
				case "cancelled":
					RecordFailure(tracker.Path, TwojEpitFailureReason.Cancelled);

					await CancelOnServerAsync(tracker);

					return Result.Failure(ErrorResources.FailedToReadGovData);
				case "expired":
					RecordFailure(tracker.Path, TwojEpitFailureReason.Expired);

					await CancelOnServerAsync(tracker);

					return Result.Failure(sessionEnd.Message ?? ErrorResources.FailedToReadGovData);
				default:
				{
					RecordFailure(tracker.Path, TwojEpitFailureReason.Unknown, sessionEnd.Reason?.ToString());

					await CancelOnServerAsync(tracker);

					return Result.Failure(sessionEnd.Message ?? ErrorResources.FailedToReadGovData);
				}
			}
		}
		finally
		{
			await CloseAsync();
		}
	}

	#endregion

	#region Resuming

	public async Task<Result<ScrappingResume?>> ResumeAsync(Guid clientId)
	{
		try
		{
			var state = await channel.ResumeScrapeAsync(clientId);

			if (state.CorrelationId is not Guid correlationId)
			{
				return Result.Success<ScrappingResume?>(null);
			}

			var path = PathOf(state.Pipeline);

			var tracker = new ScrapeSessionTracker(clientId, path);
			tracker.Attach(correlationId);

			// A completed session whose result is already in the draft is only acknowledged again
			// and is not offered for resuming.
			if (state.State == ScrapeSessionState.Result && persistenceService.GetCurrentDraft().HasConsumedScrapeSession(correlationId))
			{
				// The server may still keep the session it has finished after its result has been saved on the client, so such a session is only completed on the server again.
				await CompleteOnServerAsync(tracker);

				return Result.Success<ScrappingResume?>(null);
			}

			// Sessions that ended any other way are cancelled on the server, so they are not
			// offered again.
			if (state.State != ScrapeSessionState.Result && ScrapeSessionEnds.HasEnded(state.State))
			{
				await CancelOnServerAsync(tracker);

				return Result.Success<ScrappingResume?>(null);
			}

			await BeginAsync(tracker);
			TrackSession(tracker);

			var qrCode = state.QrCode is { } qr ? ScrapeSessionSnapshots.ToQrCode(qr) : null;

			// A mObywatel session in these states still awaits its QR code, which the server sends only in the message announcing it.
			var awaitsQrCode = path == TwojEpitPath.mObywatel && qrCode is null
				&& state.State is ScrapeSessionState.Queued or ScrapeSessionState.Started or ScrapeSessionState.AwaitingConfirmation;

			return Result.Success<ScrappingResume?>(new ScrappingResume(path, qrCode, awaitsQrCode, state.LastProgress?.Message));
		}
		catch (Exception ex)
		{
			logger.LogWarning(ex, "Resuming the scrape session failed");

			// If the failure came before BeginAsync held a tracker, any channel left open is
			// closed. Once a tracker is held, the channel is left for that session.
			if (session is null)
			{
				await CloseAsync();
			}

			return Result.Failure<ScrappingResume?>(ErrorResources.GovDataNetworkError);
		}
	}

	public async Task<bool> HasActiveSessionAsync(Guid clientId)
	{
		try
		{
			var state = await channel.ResumeScrapeAsync(clientId);

			if (state.CorrelationId is not Guid correlationId)
			{
				return false;
			}

			// A completed session counts as active only while its result is not yet in the draft,
			// and any other state counts only until it has ended.
			return state.State == ScrapeSessionState.Result
				? !persistenceService.GetCurrentDraft().HasConsumedScrapeSession(correlationId)
				: !ScrapeSessionEnds.HasEnded(state.State);
		}
		catch (Exception ex)
		{
			logger.LogWarning(ex, "Checking for an active scrape session failed");

			return false;
		}
	}

	public void Disconnect(TwojEpitFailureReason reason = TwojEpitFailureReason.Cancelled)
	{
		var tracker = session;

		if (tracker is null)
		{
			return;
		}

		// The reason is kept so that the failure recorded when the session ends takes it over.
		disconnectReason = reason;

		activeSessions.Untrack(tracker.ClientId);

		tracker.Cancel();

		// The server call is not awaited, so Disconnect stays synchronous. Its failures are only
		// logged inside CancelOnServerAsync.
		_ = CancelOnServerAsync(tracker);
	}

	/// <summary>
	/// Lets go of the held session without cancelling it on the server.
	/// </summary>
	private void Abandon()
	{
		var tracker = session;

		if (tracker is null)
		{
			return;
		}

		session = null;
		disconnectReason = TwojEpitFailureReason.Cancelled;

		tracker.Cancel();
	}

	#endregion

	#region Private methods

	/// <summary>
	/// Runs a scrape started with the tax data of the user, waits for the QR code and completes the scrape.
	/// </summary>
	private async Task<Result> ScrapByTaxDataAsync(TwojEpitPath path, ScrapeTaxDataStartRequest request, IProgress<string>? progress)
	{
		var accepted = veldaniaService.AcceptEPIT();

		if (accepted.IsFailure)
		{
			return accepted;
		}

		metricsService.RecordTwojEpit(path, TwojEpitOutcome.Attempted);

		try
		{
			var tracker = await BeginAsync(request.ClientID, path, progress);

			var start = await Task.Run(() => Scrape.StartTaxData(request));

			if (!tracker.TryAccept(start))
			{
				return Result.Failure(await RejectedAsync(tracker, start));
			}

			TrackSession(tracker);
		}
		catch (Exception ex)
		{
			return Result.Failure(await FailAsync(path, ex));
		}

		return await CompleteScrapingAsync(progress);
	}

	/// <summary>
	/// Cancels the previous session and opens the channel before it is used for the next scrape.
	/// </summary>
	private Task<ScrapeSessionTracker> BeginAsync(Guid clientId, TwojEpitPath path, IProgress<string>? progress)
	{
		return BeginAsync(new ScrapeSessionTracker(clientId, path) { Progress = progress });
	}

	/// <summary>
	/// Cancels the previous session, holds the tracker and opens the channel if it is not open yet.
	/// </summary>
	private async Task<ScrapeSessionTracker> BeginAsync(ScrapeSessionTracker tracker)
	{
		// Any earlier session is cancelled, so its waiters stop before the new tracker replaces
		// it. Clearing the reason keeps a disconnect reason from an earlier session out of this
		// one's metrics.
		session?.Cancel();
		disconnectReason = null;

		session = tracker;

		// The channel is opened at most once while it stays open. CloseAsync resets the flag so
		// the next scrape opens it again.
		if (!channelOpen)
		{
			await channel.OpenAsync(tracker.ClientId);
			channelOpen = true;
		}

		return tracker;
	}

	private void OnProgressReceived(object? sender, ScrapeProgressEventArgs e)
	{
		session?.Progressed(e.CorrelationId, e.Message);
	}

	private void OnQrCodeReceived(object? sender, ScrapeQrCodeEventArgs e)
	{
		session?.QrCodeReceived(e.CorrelationId, e.QrCode);
	}

	private void OnSessionRestarted(object? sender, ScrapeRestartedEventArgs e)
	{
		var current = session;

		if (current is null)
		{
			return;
		}

		current.Restarted(e.CorrelationId, e.NextCorrelationId);

		// A restarted session goes on under a new id.
		TrackSession(current);
	}

	/// <summary>
	/// Registers the server session of the scrape with the app, so that the session can be found again after a page refresh.
	/// </summary>
	private void TrackSession(ScrapeSessionTracker tracker)
	{
		if (tracker.CorrelationId is Guid correlationId)
		{
			activeSessions.Track(tracker.ClientId, correlationId);
		}
	}

	private void OnSessionEnded(object? sender, ScrapeSessionEndedEventArgs e)
	{
		session?.Ended(e.SessionEnd);
	}

	private void OnChannelLost(object? sender, EventArgs e)
	{
		var tracker = session;

		if (tracker is null)
		{
			return;
		}

		// Continuations run asynchronously so that completing the source from the event handler
		// does not run the recovery loop inline on the channel's thread.
		var restored = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

		// Only the first lost-channel event while no recovery is running starts RecoverAsync;
		// further losses during that recovery find the slot taken and share the same completion
		// source.
		if (Interlocked.CompareExchange(ref channelRestored, restored, null) is null)
		{
			_ = RecoverAsync(tracker, restored);
		}
	}

	private void OnChannelRestored(object? sender, EventArgs e)
	{
		Volatile.Read(ref channelRestored)?.TrySetResult();
	}

	/// <summary>
	/// Reads the state of the session while the channel is lost, so that an end or a result reached meanwhile is delivered, and reports the channel lost after repeated failed reads.
	/// </summary>
	private async Task RecoverAsync(ScrapeSessionTracker tracker, TaskCompletionSource restored)
	{
		try
		{
			for (var failures = 0; ; )
			{
				try
				{
					var state = await channel.ResumeScrapeAsync(tracker.ClientId);

					channel.Scrape.Deliver(state);

					// The failure count restarts after any successful read, so only consecutive
					// failures count. With recoverAttempts = 3, three failed reads in a row report
					// the channel lost, which at one read per minute is about two minutes after
					// the first failure.
					failures = 0;
				}
				catch (Exception ex)
				{
					failures++;

					logger.LogWarning(ex, "Reading the scrape session while the channel is lost failed ({Failures}/{Attempts})", failures, recoverAttempts);
				}

				// Polling stops as soon as the session has ended, has been replaced by another
				// tracker, or the channel has come back; any other case keeps reading.
				if (tracker.HasEnded || session != tracker || restored.Task.IsCompleted)
				{
					return;
				}

				if (failures >= recoverAttempts)
				{
					tracker.ChannelLost();

					return;
				}

				// The wait ends early when the channel is restored, so the loop does not keep
				// reading for up to a minute after reconnecting.
				await Task.WhenAny(Task.Delay(recoverInterval), restored.Task);

				if (restored.Task.IsCompleted)
				{
					return;
				}
			}
		}
		finally
		{
			// The slot is cleared only if it still holds this recovery's source, so the next
			// channel loss can start a new recovery.
			Interlocked.CompareExchange(ref channelRestored, null, restored);
		}
	}

	/// <summary>
	/// Saves the result of the session with the wizard and records the PITs on the client, and reports how many of them were added.
	/// </summary>
	private async Task<int?> SaveResultAsync(ScrapeSessionTracker tracker, ScrapeEPitResponse response)
	{
		var draft = persistenceService.GetCurrentDraft();

		// The consumed-session mark in the draft keeps a result that is delivered again, after a
		// reconnect or resume, from adding its PITs twice.
		if (tracker.CorrelationId is Guid saved && draft.HasConsumedScrapeSession(saved))
		{
			return null;
		}

		if (persistenceService.GetCurrentSubWizard() is IScrapeEPitSubWizard scrapeSubWizard)
		{
			scrapeSubWizard.SetScrapeEPitResponse(response);
		}

		var taxPayer = draft.TaxPayers[draft.CurrentTaxPayerIndex];

		var formCount = 0;

		foreach (var form in response.Forms)
		{
			// Entries without a field name are dropped. A duplicate field name makes ToDictionary
			// throw and fails the whole save.
			var values = form.Result
				.Where(e => e.Field is not null)
				.ToDictionary(e => e.Field!, e => e.Value);

			// These keys are set after the form's own fields, so they overwrite any field with the
			// same name.
			values["FormName"] = form.FormName;
			values["Issuer"] = form.Issuer;

			draft.AddPit(taxPayer.Id, values);

			formCount++;
		}

		// The session is marked consumed in the same draft save as its PITs, so the forms and the
		// mark are persisted together.
		if (tracker.CorrelationId is Guid savedSessionId)
		{
			draft.MarkScrapeSessionConsumed(savedSessionId);
		}

		draft.ResetSubWizardIndex();

		await persistenceService.SaveAsync();

		return formCount;
	}

	/// <summary>
	/// Records the result of a scrape the server refused to start and closes its channel.
	/// </summary>
	private async Task<string> RejectedAsync(ScrapeSessionTracker tracker, ScrapeStartResponse start)
	{
		RecordFailure(tracker.Path, TwojEpitFailureReason.Unknown, start.Reason?.ToString());

		await CloseAsync();

		return start.Message ?? ErrorResources.FailedToReadGovData;
	}

	/// <summary>
	/// Records the result of a scrape that failed with the error thrown by its call or wait, and closes its channel.
	/// </summary>
	private async Task<string> FailAsync(TwojEpitPath path, Exception exception)
	{
		string message;

		switch (exception)
		{
			case OperationCanceledException:
				RecordFailure(path, TwojEpitFailureReason.Cancelled);
				message = ErrorResources.FailedToReadGovData;
				break;
			case ScrapeChannelLostException:
				RecordFailure(path, TwojEpitFailureReason.Cancelled);
				message = ErrorResources.GovDataNetworkError;
				break;
			// These exceptions count as network errors and are logged with the exception. Any
			// other type is logged as an error and recorded as a scraper error.
			case Common.Exceptions.WebServiceException or HttpRequestException or IOException or TimeoutException or InvalidOperationException:
				RecordFailure(path, TwojEpitFailureReason.Network, exception.GetType().Name, exception);
				message = ErrorResources.GovDataNetworkError;
				break;
			default:
				logger.LogError(exception, "Scraping failed");

				RecordFailure(path, TwojEpitFailureReason.Unknown, exception.GetType().Name);
				message = ErrorResources.FailedToReadGovData;
				break;
		}

		await CloseAsync();

		return message;
	}

	/// <summary>
	/// Closes and untracks the held session and the channel of the client.
	/// </summary>
	private async Task CloseAsync()
	{
		var current = session;
		session = null;

		if (current is not null)
		{
			activeSessions.Untrack(current.ClientId);
		}

		// The held session is cleared and untracked even when the channel was never opened, so the
		// rejection and failure paths always release it.
		if (!channelOpen)
		{
			return;
		}

		channelOpen = false;

		try
		{
			// A failure to close is only logged, so callers still get the result they were going
			// to return.
			await channel.CloseAsync();
		}
		catch (Exception ex)
		{
			logger.LogWarning(ex, "Closing the scrape session channel failed");
		}
	}

	/// <summary>
	/// Tells the server that the session finished and retries in the background if the call failed.
	/// </summary>
	private async Task CompleteOnServerAsync(ScrapeSessionTracker tracker)
	{
		if (tracker.CorrelationId is not Guid correlationId)
		{
			return;
		}

		var request = new ScrapeSessionRequest
		{
			ClientID = tracker.ClientId,
			CorrelationId = correlationId,
		};

		try
		{
			await Task.Run(() => Scrape.CompleteScrape(request));
		}
		catch (Exception ex)
		{
			logger.LogWarning(ex, "Completing the scrape session on the server failed - retrying in the background");

			// The retry runs in the background so that the caller is not held up.
			_ = RetryCompleteAsync(request);
		}
	}

	/// <summary>
	/// Tells the server again that the session finished, because the first attempt got lost.
	/// </summary>
	private async Task RetryCompleteAsync(ScrapeSessionRequest request)
	{
		for (var attempt = 1; attempt <= completeRetries; attempt++)
		{
			await Task.Delay(completeRetryDelay);

			try
			{
				await Task.Run(() => Scrape.CompleteScrape(request));

				return;
			}
			catch (Exception ex)
			{
				logger.LogWarning(ex, "Completing the scrape session on the server failed (retry {Attempt} of {Retries})", attempt, completeRetries);
			}
		}
	}

	/// <summary>
	/// Cancels the session on the server.
	/// </summary>
	private async Task CancelOnServerAsync(ScrapeSessionTracker tracker)
	{
		if (tracker.CorrelationId is not Guid correlationId)
		{
			return;
		}

		try
		{
			await Task.Run(() => Scrape.CancelScrape(new ScrapeSessionRequest
			{
				ClientID = tracker.ClientId,
				CorrelationId = correlationId,
			}));
		}
		catch (Exception ex)
		{
			logger.LogWarning(ex, "Cancelling the scrape session on the server failed");
		}
	}

	/// <summary>
	/// Records a failed scrape in the metrics and logs it unless the session ended without an error.
	/// </summary>
	private void RecordFailure(TwojEpitPath method, TwojEpitFailureReason reason, string? detail = null, Exception? exception = null)
	{
		// A session ended on the client side takes its reason from where it ended.
		var outcome = disconnectReason ?? reason;

		metricsService.RecordTwojEpit(method, TwojEpitOutcome.Failed, outcome);

		if (outcome is TwojEpitFailureReason.Cancelled or TwojEpitFailureReason.Expired)
		{
			// These end the session without an error, and the failure is already recorded in the metrics with its reason.
			return;
		}

		var level = IsCausedByUser(outcome, detail) ? LogLevel.Information : LogLevel.Warning;

		logger.Log(level, exception, "Twoj e-PIT failed. Method: {TwojEpitMethod}. Reason: {TwojEpitReason}. Detail: {TwojEpitDetail}",
			method, outcome, detail);
	}

	private static bool IsCausedByUser(TwojEpitFailureReason reason, string? detail) => reason switch
	{
		TwojEpitFailureReason.Unknown => detail is "InvalidCredentials" or "AccountLocked",
		TwojEpitFailureReason.Cancelled => true,
		_ => false,
	};

	/// <summary>
	/// The scrap path of a pipeline name.
	/// </summary>
	private static TwojEpitPath PathOf(string pipeline) => pipeline switch
	{
		"epit.mobywatel" => TwojEpitPath.mObywatel,
		"epit.http" => TwojEpitPath.Http,
		_ => TwojEpitPath.PESEL,
	};

	#endregion
}
