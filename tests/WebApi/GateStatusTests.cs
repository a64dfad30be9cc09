using System.Collections.Specialized;
using System.Globalization;
using Common;
using Common.Ending;
using Common.WebService.Api;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;
using PitPro.Helpers;
using VELDANIA.WebService;
using VELDANIA.WebService.Client;

namespace Tests.WebApi;

// Sending to the ministry: the app sends the PIT-37 to the gate itself (MFSender, as Ending.SendMF
// does) and reports its reference id to the web API (WSClient.SendDeclaration); the web API asks the
// gate for the UPO, tells the app over the client-events hub and answers the gate's status. The
// gate holds the tax payer's previous year's income on record, so another signing amount is refused
// with 412, which the ending turns into the fix-and-resend step.
[Collection("WSClient")]
public class GateStatusTests(WebApiHost host)
{
    [Theory]
    [InlineData(WebApiHost.PreviousYearIncome, FeedBackFromMFState.Success)]
    [InlineData("61250.00", FeedBackFromMFState.FailureSendingError412)]
    public async Task ReportedSendGetsTheGatesStatusAndUpo(string signingAmount, FeedBackFromMFState expected)
    {
        var credential = host.CreateActiveAccount($"upo{(int)expected}@example.pl", "Haslo1234");
        WSClient.Instance.Login(credential, null, TokenForEnum.Desktop);
        var client = Guid.NewGuid();
        string token = WSClient.Instance.UploadPd3(credential, Guid.NewGuid(), client, new Version(1, 0), AppTypeEnum.Desktop, 2025, "JAN KOWALSKI PIT-37", "PIT-37", null, null, "<Deklaracja/>").Token;
        var changed = new TaskCompletionSource<string>();
        var hub = new ClientEventsHubClient(new Uri(host.App.Urls.First()), new StatusListener(changed));
        await hub.ConnectAsync(client);
        WSClient.ApplyConfig(new ConfigHelper().LoadFrom(new NameValueCollection { ["WsdlMfEndPoint"] = host.Gate.Urls.First() + "/uslugi/dokumenty/" }));
        var pit = Model.Pit37XmlTests.FilledPit37();
        pit.P_1_Pesel = WebApiHost.Pesel;

        var sent = MFSender.Instance.SendToMF(pit, decimal.Parse(signingAmount, CultureInfo.InvariantCulture), credential, token, ApplicationMode.ActiveForm);
        WSClient.Instance.SendDeclaration(credential, token, "PIT-37", sent.RefId, sent.Status, sent.StatusOpis);

        Assert.Equal(sent.RefId, await changed.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal(expected, WSClient.Instance.GetDeclarationStatus(sent.RefId, credential).GetFeedBackFromMFState());
        Assert.Equal(expected == FeedBackFromMFState.Success, host.State.Declarations[sent.RefId].Upo?.Contains(sent.RefId) == true);
        await hub.DisconnectAsync();
    }

    /// <summary>Hears the hub's declaration status changes, as the app's listener does.</summary>
    private sealed class StatusListener(TaskCompletionSource<string> changed) : IClientEventsListener
    {
        public Task DeclarationStatusChanged(string refId) => Task.FromResult(changed.TrySetResult(refId));
        public Task ScrapeProgress(Guid correlationId, ApiMessage message) => Task.CompletedTask;
        public Task ScrapeQrCode(Guid correlationId, ScrapeEPitQRCodeResult qrCode) => Task.CompletedTask;
        public Task ScrapeRestarted(Guid correlationId, Guid nextCorrelationId) => Task.CompletedTask;
        public Task ScrapeSessionEnded(ScrapeEPitSessionEnd sessionEnd) => Task.CompletedTask;
        public Task ConnectionRestored() => Task.CompletedTask;
        public Task ConnectionLost(Exception error) => Task.CompletedTask;
    }
}
