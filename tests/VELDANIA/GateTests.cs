/*
 * Runs the gate client against a local gate server: InitializeAsync builds and starts it on a free
 * loopback port and keeps its SOAP address, each test opens a client to that address, and
 * DisposeAsync stops it. A sent return gives status 301 and a 32-character reference id, and the
 * UPO request answers 301 until processing ends, then 200.
 */
using System.Text;
using VELDANIA.WebServiceMF;

namespace Tests.VELDANIA;

// A return goes to the ministry's gate (here its stand-in on 127.0.0.1) and its reference id,
// status and UPO come back through the gate client the program uses.
public class GateTests : IAsyncLifetime
{
    private Microsoft.AspNetCore.Builder.WebApplication _gate;
    private string _url;

    public async Task InitializeAsync()
    {
        // Port 0 lets the system pick a free port; the 400 ms waits below outlast the 0.3 seconds
        // set here.
        _gate = GateServer.Gate.Build(["--urls", "http://127.0.0.1:0", "--Gate:ProcessingSeconds", "0.3"]);
        await _gate.StartAsync();
        // Read only after StartAsync, since only then does Urls hold the port actually bound.
        _url = _gate.Urls.First() + "/services/GateService";
    }

    public async Task DisposeAsync() => await _gate.DisposeAsync();

    private GateServicePortTypeClient Client() => new(GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP11port, _url);

    [Fact]
    public async Task SendUnsignDocument_GivesReferenceId_ThenUpo()
    {
        var xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Deklaracja xmlns=\"http://crd.gov.pl/wzor/2024/12/05/13430/\"><Naglowek><KodFormularza>PIT-37</KodFormularza></Naglowek></Deklaracja>";
        using var client = Client();
        var sent = client.sendUnsignDocument(new sendUnsignDocument { document = Encoding.UTF8.GetBytes(xml) });
        Assert.Equal(301, sent.status);
        Assert.Equal(32, sent.refId.Length);

        // Asked at once, before processing ends, so still 301.
        Assert.Equal(301, client.requestUPO(new requestUPO { refId = sent.refId }).status);
        await Task.Delay(400);
        var upo = client.requestUPO(new requestUPO { refId = sent.refId });
        Assert.Equal(200, upo.status);
        Assert.Contains(sent.refId, upo.upo);
    }

    [Fact]
    public async Task SameReturnSentTwice_Gets411_CorrectionAccepted()
    {
        var pit = Model.Pit37XmlTests.FilledPit37();
        var ordinary = pit.GenerateXmlMf(0m, Model.Pit37XmlTests.Countries);
        // Set after the first XML is made, so only the second is a correction.
        pit.P_7 = global::Common.Forms.CelZlozenia.Korekta;
        var correction = pit.GenerateXmlMf(0m, Model.Pit37XmlTests.Countries);
        using var client = Client();
        async Task<int> Status(string xml)
        {
            var sent = client.sendUnsignDocument(new sendUnsignDocument { document = Encoding.UTF8.GetBytes(xml) });
            await Task.Delay(400);
            return client.requestUPO(new requestUPO { refId = sent.refId }).status;
        }
        Assert.Equal(200, await Status(ordinary));
        Assert.Equal(411, await Status(ordinary));
        Assert.Equal(200, await Status(correction));
    }
}
