// A stand-in for the program's web API: the Scrape controller (e-PIT import) as ScrapeClient calls
// it, a plain stand-in that answers from what it is sent. One session per client; its progress,
// QR code, restart and end go out over the client-events hub. By tax data it checks the data; for an
// identifier the tax office's records hold (TaxOfficeRecords) the amounts must match the record, else
// the session fails with e-PIT's refusal, and it ends with the forms on record and the previous
// year's income on record as the authorization amount. For any other identifier it ends with the
// authorization amount it was given and a PIT-11 for the identifier given, with the income given for
// the tax year (field 12 the taxpayer's identifier, field 29 the income); by mObywatel it shows a QR code,
// which the phone signed in to mObywatel as the tax payer the setting MObywatelAccount names (PESEL or NIP)
// scans, so the session goes on and ends with that tax payer's forms on record (none when the records hold
// none); with no such phone nobody scans it, so the session expires; by an e-PIT portal session (the login.gov.pl
// way) it takes only a session its stand-in portal signed in, and ends with that tax payer's forms on record, else
// the session has expired. The stand-in portal (/epit, the program's setting EpitUrl) sends a visitor to the
// ministry's sign-in (/login-mf, setting MfLoginUrl: this server under its other name, localhost, as the sign-in is
// another host than the portal), which signs in the tax payer the setting LoginGovAccount names (PESEL or NIP), else
// asks for one, and sends them back; the portal then keeps the session, sets its antiforgery cookie and answers a
// page whose script calls its checkSession with the session's headers, as e-PIT's page does.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.WebUtilities;
using QRCoder;

namespace WebApi;

public class ScrapeSessions(IHubContext<ClientEventsHub, IClientEvents> hub, ILogger<ScrapeSessions> logger)
{
    public static TimeSpan Step { get; set; } = TimeSpan.FromMilliseconds(400);
    public static TimeSpan QrTimeout { get; set; } = TimeSpan.FromMinutes(2);

    private readonly Dictionary<Guid, (ScrapeEPitSessionState State, CancellationTokenSource Stop)> sessions = [];

    /// <summary>One running session: each step waits a moment, records itself and tells the client.</summary>
    public class Run(ScrapeSessions owner, IClientEvents client, ScrapeEPitSessionState state, CancellationToken stop)
    {
        public Guid CorrelationId => state.CorrelationId.Value;
        public CancellationToken Stop => stop;

        public async Task Progress(ApiMessage message, ScrapeSessionState next = ScrapeSessionState.Started)
        {
            await Task.Delay(Step, stop);
            lock (owner.sessions)
            {
                state.State = next;
                state.LastProgress = message;
            }
            await client.ScrapeProgress(CorrelationId, message);
        }

        public async Task QrCode(ScrapeEPitQRCodeResult qrCode)
        {
            await Task.Delay(Step, stop);
            lock (owner.sessions)
            {
                state.State = ScrapeSessionState.AwaitingConfirmation;
                state.QrCode = qrCode;
            }
            await client.ScrapeQrCode(CorrelationId, qrCode);
        }

        public Task End(ScrapeSessionState end, ScrapeFailureReason? reason = null, string message = null, ScrapeEPitResponse result = null)
        {
            lock (owner.sessions)
            {
                state.State = end;
                state.Reason = reason;
                state.Message = message;
                state.Result = result;
                state.QrCode = null;
            }
            return client.ScrapeSessionEnded(new ScrapeEPitSessionEnd { CorrelationId = CorrelationId, EndedWith = ScrapeSessionEnds.EndedWith(end), Reason = reason, Message = message, Result = result });
        }
    }

    /// <summary>
    /// A new start replaces the client's running session, which the client is told has restarted.
    /// </summary>
    public Guid Start(Guid clientId, string pipeline, Func<Run, Task> script)
    {
        var state = new ScrapeEPitSessionState { CorrelationId = Guid.NewGuid(), State = ScrapeSessionState.Queued, Pipeline = pipeline };
        var stop = new CancellationTokenSource();
        lock (sessions)
        {
            if (sessions.Remove(clientId, out var old))
            {
                old.Stop.Cancel();
                if (!ScrapeSessionEnds.HasEnded(old.State.State))
                {
                    state.RestartedFrom = old.State.CorrelationId;
                }
            }
            sessions[clientId] = (state, stop);
        }
        IClientEvents client = hub.Clients.Group(clientId.ToString());
        var run = new Run(this, client, state, stop.Token);
        _ = Task.Run(async () =>
        {
            try
            {
                if (state.RestartedFrom is Guid previous)
                {
                    await client.ScrapeRestarted(previous, run.CorrelationId);
                }
                await script(run);
            }
            catch (OperationCanceledException) when (stop.IsCancellationRequested)
            {
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Scrape session {CorrelationId} failed", run.CorrelationId);
                await run.End(ScrapeSessionState.Failed, ScrapeFailureReason.ScrapeError, ex.Message);
            }
        });
        return run.CorrelationId;
    }

    /// <summary>The client's session as it stands, or none.</summary>
    public string Resume(Guid clientId)
    {
        lock (sessions)
        {
            return Wire.Serialize(sessions.TryGetValue(clientId, out var session) ? session.State : new ScrapeEPitSessionState { State = ScrapeSessionState.None });
        }
    }

    /// <summary>
    /// Completing lets the session go; cancelling stops it first and tells the client it ended so.
    /// </summary>
    public void Finish(ScrapeSessionRequest request, bool cancel)
    {
        ScrapeEPitSessionState state;
        lock (sessions)
        {
            if (!sessions.TryGetValue(request.ClientID, out var session) || session.State.CorrelationId != request.CorrelationId)
            {
                return;
            }
            sessions.Remove(request.ClientID);
            session.Stop.Cancel();
            state = session.State;
        }
        if (cancel && !ScrapeSessionEnds.HasEnded(state.State))
        {
            _ = new Run(this, hub.Clients.Group(request.ClientID.ToString()), state, CancellationToken.None).End(ScrapeSessionState.Cancelled);
        }
    }
}

public static class ScrapeRoutes
{
    private record PortalSession(string Account, string SessionId, string CsrfToken, string Antiforgery);

    private const string AntiforgeryCookie = ".AspNetCore.Antiforgery.epit";

    public static void Map(IEndpointRouteBuilder app, ScrapeSessions sessions)
    {
        const string Controller = "Scrape";
        IConfiguration configuration = app.ServiceProvider.GetRequiredService<IConfiguration>();
        Dictionary<string, TaxOfficeRecord> records = TaxOfficeRecords.Load(configuration["PITPRO_RECORDS"]);
        var signIns = new ConcurrentDictionary<string, string>();
        var portal = new ConcurrentDictionary<string, PortalSession>();

        app.MapGet("/epit", (HttpContext context) =>
        {
            string self = $"{context.Request.Scheme}://{context.Request.Host}/epit";
            if (!signIns.TryRemove(context.Request.Query["code"].ToString(), out string account))
            {
                return Results.Redirect($"{context.Request.Scheme}://localhost:{context.Request.Host.Port}/login-mf?redirect_uri={Uri.EscapeDataString(self)}");
            }
            string token = Token();
            var session = portal[token] = new PortalSession(account, Token(), Token(), Token());
            context.Response.Cookies.Append(AntiforgeryCookie, session.Antiforgery, new CookieOptions { Path = "/", HttpOnly = true });
            return Results.Content($"<html><body>Twój e-PIT<script>fetch('{self}/api/checkSession', {{ headers: {{ 'Authorization': 'Bearer {token}', 'SessionId': '{session.SessionId}', 'TabId': '{Guid.NewGuid()}', 'X-Csrf-Token': '{session.CsrfToken}' }} }});</script></body></html>", "text/html; charset=utf-8");
        });

        app.MapGet("/epit/api/checkSession", (HttpRequest request) =>
            portal.TryGetValue(request.Headers.Authorization.ToString().Replace("Bearer ", ""), out PortalSession session) && session.SessionId == request.Headers["SessionId"] ? Results.Ok() : Results.Unauthorized());

        app.MapGet("/login-mf", (HttpRequest request) =>
        {
            string redirectUri = request.Query["redirect_uri"];
            if (!Uri.TryCreate(redirectUri, UriKind.Absolute, out Uri redirect) || !redirect.IsLoopback)
            {
                return Results.BadRequest("invalid_request");
            }
            string account = request.Query["login"].ToString() is { Length: > 0 } typed ? typed : configuration["LoginGovAccount"];
            if (string.IsNullOrEmpty(account))
            {
                return Results.Content($"<html><body><form method=\"get\">login.gov.pl - PESEL lub NIP: <input name=\"login\"><input type=\"hidden\" name=\"redirect_uri\" value=\"{WebUtility.HtmlEncode(redirectUri)}\"><button>Zaloguj</button></form></body></html>", "text/html; charset=utf-8");
            }
            string code = Token();
            signIns[code] = account;
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, "code", code));
        });

        app.Post<ScrapeTaxDataStartRequest>(Controller, "StartTaxData", (r, _) =>
        {
            bool byPesel = !string.IsNullOrEmpty(r.Pesel);
            if (byPesel ? !IsDigits(r.Pesel, 11) : !IsDigits(r.Nip, 10))
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.InvalidPeselOrNip, byPesel ? nameof(r.Pesel) : nameof(r.Nip));
            }
            if (!byPesel && (r.Birthday == null || r.Birthday > DateTime.Today))
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.InvalidBirthday, nameof(r.Birthday));
            }
            if (r.IncomePrevYear <= 0)
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.IncomePrevYearNotPositive, nameof(r.IncomePrevYear));
            }
            if (r.IncomeThisYear <= 0)
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.IncomeThisYearNotPositive, nameof(r.IncomeThisYear));
            }
            if (r.TaxReturn < 0)
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.TaxReturnNotPositive, nameof(r.TaxReturn));
            }
            Guid id = sessions.Start(r.ClientID, "epit.taxdata", async run =>
            {
                await run.Progress(WebServiceResponses.EPit.Connecting);
                await run.Progress(byPesel ? WebServiceResponses.EPit.LoggingByPesel : WebServiceResponses.EPit.LoggingByNip);
                await run.Progress(WebServiceResponses.EPit.ProvideAuthorizationData);
                TaxOfficeRecord record = records.GetValueOrDefault(byPesel ? r.Pesel : r.Nip);
                if (record?.Matches(r.IncomePrevYear, r.IncomeThisYear) == false)
                {
                    await run.End(ScrapeSessionState.Failed, ScrapeFailureReason.InvalidCredentials, WebServiceResponses.EPit.InvalidCredentials.Message);
                    return;
                }
                await Scrape(run, record, new ScrapeEPitResponse
                {
                    Forms = [new ScrapeEPitResponseForm
                    {
                        FormName = "PIT-11",
                        Result = [new OcrElement { Field = "12", Value = byPesel ? r.Pesel : r.Nip }, new OcrElement { Field = "29", Value = r.IncomeThisYear.ToString(CultureInfo.InvariantCulture) }],
                    }],
                    AuthorizationAmount = new AuthorizationAmount { Income = r.IncomePrevYear.ToString(CultureInfo.InvariantCulture), RequireCorrection = [] }
                });
            });
            return new ScrapeStartResponse { CorrelationId = id };
        });

        app.Post<ScrapeMObywatelStartRequest>(Controller, "StartMObywatel", (r, _) =>
        {
            Guid id = sessions.Start(r.ClientID, "epit.mobywatel", async run =>
            {
                await run.Progress(WebServiceResponses.EPit.Connecting);
                await run.Progress(WebServiceResponses.EPit.AcquiringQR);
                // What follows the code is the scan's progress, so the wait for it is told first.
                await run.Progress(WebServiceResponses.EPit.AwaitingScanQR, ScrapeSessionState.AwaitingConfirmation);
                string text = $"mobywatel-stand-in:{run.CorrelationId:N}";
                await run.QrCode(new ScrapeEPitQRCodeResult { QRCodeText = text, QRCodeBase64 = Convert.ToBase64String(PngByteQRCodeHelper.GetQRCode(text, QRCodeGenerator.ECCLevel.M, 8)), Timeout = ScrapeSessions.QrTimeout });
                if (configuration["MObywatelAccount"] is { Length: > 0 } account)
                {
                    await Scrape(run, records.GetValueOrDefault(account), new ScrapeEPitResponse { Forms = [] });
                    return;
                }
                await Task.Delay(ScrapeSessions.QrTimeout, run.Stop);
                await run.End(ScrapeSessionState.Expired, ScrapeFailureReason.QrTimeout, WebServiceResponses.EPit.ExpiredQR.Message);
            });
            return new ScrapeStartResponse { CorrelationId = id };
        });

        app.Post<ScrapeHttpStartRequest>(Controller, "StartHttp", (r, _) =>
        {
            if (string.IsNullOrEmpty(r.AccessToken) || string.IsNullOrEmpty(r.SessionId))
            {
                throw ApiError.Invalid(WebServiceResponses.EPit.SessionCredentialsMissing, string.IsNullOrEmpty(r.AccessToken) ? nameof(r.AccessToken) : nameof(r.SessionId));
            }
            Guid id = sessions.Start(r.ClientID, "epit.http", async run =>
            {
                await run.Progress(WebServiceResponses.EPit.Connecting);
                if (!portal.TryGetValue(r.AccessToken, out PortalSession session) || session.SessionId != r.SessionId || session.CsrfToken != r.CsrfToken
                    || r.AntiforgeryCookieName != AntiforgeryCookie || session.Antiforgery != r.AntiforgeryCookieValue)
                {
                    await run.End(ScrapeSessionState.Failed, ScrapeFailureReason.Expired, WebServiceResponses.EPit.SessionCredentialsMissing.Message);
                    return;
                }
                await Scrape(run, records.GetValueOrDefault(session.Account), new ScrapeEPitResponse { Forms = [] });
            });
            return new ScrapeStartResponse { CorrelationId = id };
        });

        app.Post<ScrapeEPitResumeRequest>(Controller, "ResumeScrape", (r, _) => Results.Text(sessions.Resume(r.ClientID), "application/json"));

        app.Post<ScrapeSessionRequest>(Controller, "CancelScrape", (r, _) => { sessions.Finish(r, cancel: true); return null; });

        app.Post<ScrapeSessionRequest>(Controller, "CompleteScrape", (r, _) => { sessions.Finish(r, cancel: false); return null; });
    }

    /// <summary>After the login: e-PIT's pages read one by one, then the forms on record, or without a record what is given.</summary>
    private static async Task Scrape(ScrapeSessions.Run run, TaxOfficeRecord record, ScrapeEPitResponse withoutRecord)
    {
        await run.Progress(WebServiceResponses.EPit.Scraping, ScrapeSessionState.Scraping);
        await run.Progress(WebServiceResponses.EPit.ScrapingTaxPayerData, ScrapeSessionState.Scraping);
        await run.Progress(WebServiceResponses.EPit.ScrapingAuthorizationAmount, ScrapeSessionState.Scraping);
        await run.Progress(WebServiceResponses.EPit.ScrapingSubmittedForms, ScrapeSessionState.Scraping);
        foreach (PayerForm form in record?.Forms ?? [])
        {
            await run.Progress(form.Issuer == null ? WebServiceResponses.EPit.ScrapingFormWithoutIssuer(form.FormName) : WebServiceResponses.EPit.ScrapingForm(form.FormName, form.Issuer), ScrapeSessionState.Scraping);
        }
        await run.End(ScrapeSessionState.Result, result: record == null ? withoutRecord : new ScrapeEPitResponse
        {
            Forms = record.Forms.Select(f => new ScrapeEPitResponseForm { FormName = f.FormName, Issuer = f.Issuer, Result = f.Fields.Select(x => new OcrElement { Field = x.Key, Value = x.Value }).ToList() }).ToList(),
            AuthorizationAmount = new AuthorizationAmount { Income = record.PreviousYearIncome.ToString(CultureInfo.InvariantCulture), RequireCorrection = [] }
        });
    }

    private static string Token() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16));

    private static bool IsDigits(string text, int length) => text?.Length == length && text.All(char.IsAsciiDigit);
}
