using System.Collections.Specialized;
using System.ServiceModel;
using PitPro.Helpers;
using VELDANIA.WebService;

namespace Tests.VELDANIA;

// A PIT-37 filled through the model goes to the ministry's gate (its stand-in on 127.0.0.1, the
// address the setting WsdlMfEndPoint names) through MFSender, as Ending sends it: GenerateXmlMf,
// then WSClient.SendToMF; a gate that can't be reached must come back as a CommunicationException,
// on which MFSender falls back to the upload.
[Collection("WSClient")]
public class MFSendTests : IAsyncLifetime
{
    private const string Pit37 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Deklaracja xmlns=\"http://crd.gov.pl/wzor/2024/12/05/13430/\"><Naglowek><KodFormularza kodSystemowy=\"PIT-37 (31)\">PIT-37</KodFormularza><Rok>2025</Rok></Naglowek></Deklaracja>";
    private Microsoft.AspNetCore.Builder.WebApplication _gate;

    public async Task InitializeAsync()
    {
        _gate = GateServer.Gate.Build(["--urls", "http://127.0.0.1:0"]);
        await _gate.StartAsync();
    }

    public async Task DisposeAsync() => await _gate.DisposeAsync();

    private static void PointAt(string gateUrl) =>
        WSClient.ApplyConfig(new ConfigHelper().LoadFrom(new NameValueCollection { ["WsdlMfEndPoint"] = gateUrl }));

    [Fact]
    public void MFSender_SendsFilledPit37_GivesReferenceIdAndStatus()
    {
        PointAt(_gate.Urls.First() + "/uslugi/dokumenty/");
        var response = MFSender.Instance.SendToMF(Model.Pit37XmlTests.FilledPit37(), 0m, null, null, global::Common.ApplicationMode.ActiveForm);
        Assert.Equal(301, response.Status);
        Assert.Equal(32, response.RefId.Length);
    }

    [Fact]
    public void SendToMF_GateUnreachable_ThrowsCommunicationException()
    {
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        PointAt($"http://127.0.0.1:{port}/uslugi/dokumenty/");
        Assert.Throws<CommunicationException>(() => WSClient.Instance.SendToMF(Pit37));
    }
}
