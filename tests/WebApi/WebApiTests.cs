using System.Collections.Specialized;
using System.Text.Json;
using Common.Credentials;
using Common.Exceptions;
using Common.Helpers;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PitPro.Helpers;
using VELDANIA.WebService;

namespace Tests.WebApi;

/// <summary>
/// The web API stand-in hosted in-process on 127.0.0.1 and a free port, set as the program sets it
/// (PitProService.ConfigurePitPro: a ConfigHelper loaded from settings, applied to WSClient).
/// WSClient builds its service clients once, on first use of Instance, so every test that goes
/// through WSClient sits in this collection and the fixture makes that first use. Beside it the
/// ministry's gate stand-in, which the web API asks for the status of reported sends; both are given
/// the tax office's records of one tax payer (Records).
/// </summary>
public sealed class WebApiHost : IAsyncLifetime
{
    /// <summary>The tax payer on record: the previous year's income and two PIT-11s of the tax year.</summary>
    public const string Pesel = "75051512347", PreviousYearIncome = "61250.40";
    public const string Records = $$$"""
        {"{{{Pesel}}}": {"PreviousYearIncome": {{{PreviousYearIncome}}}, "Forms": [
          {"FormName": "PIT-11", "Issuer": "ZAKŁAD USŁUG SP. Z O.O.", "Fields": {"4": "2025", "12": "{{{Pesel}}}", "29": "42000.00", "30": "3000.00", "33": "3150.00", "95": "5758.20"}},
          {"FormName": "PIT-11", "Issuer": "BIURO RACHUNKOWE S.C.", "Fields": {"4": "2025", "12": "{{{Pesel}}}", "29": "10000.50", "30": "3000.00", "33": "750.00", "95": "1371.07"}}]}}
        """;

    public WebApplication App { get; private set; } = null!;
    public WebApplication Gate { get; private set; } = null!;
    public global::WebApi.State State => App.Services.GetRequiredService<global::WebApi.State>();

    private string records = null!;

    public async Task InitializeAsync()
    {
        records = Path.GetTempFileName();
        File.WriteAllText(records, Records);
        Gate = GateServer.Gate.Build(["--urls", "http://127.0.0.1:0", "--Gate:ProcessingSeconds", "0.2", "--PITPRO_RECORDS", records]);
        await Gate.StartAsync();
        global::WebApi.FormsRoutes.GatePollInterval = TimeSpan.FromMilliseconds(200);
        await StartWebApiAsync("http://127.0.0.1:0");
        string url = App.Urls.First() + "/";
        WSClient.ApplyConfig(new ConfigHelper().LoadFrom(new NameValueCollection { ["MelsarelApiUri"] = url, ["MelsarelOcrUri"] = url, ["PhoneAuthSecret"] = "<phone-auth-secret>" }));
        _ = WSClient.Instance;
    }

    private async Task StartWebApiAsync(string url, params string[] options)
    {
        App = global::WebApi.WebApiServer.Build(["--urls", url, "--GateUrl", Gate.Urls.First() + "/uslugi/dokumenty/", "--PITPRO_RECORDS", records, .. options]);
        await App.StartAsync();
    }

    /// <summary>Stops the web API and starts it again at the same address, given the options.</summary>
    public async Task RestartWebApiAsync(params string[] options)
    {
        string url = App.Urls.First();
        await App.DisposeAsync();
        await StartWebApiAsync(url, options);
    }

    public async Task DisposeAsync()
    {
        await App.DisposeAsync();
        await Gate.DisposeAsync();
    }

    /// <summary>Registers an account and activates it with the code the service mailed.</summary>
    public Credential CreateActiveAccount(string email, string password)
    {
        var credential = new Credential(email, password, TokenForEnum.Desktop);
        WSClient.Instance.CreateAccount(credential, new CredentialCreate(password, true, true, false, false, false), TokenForEnum.Desktop);
        WSClient.Instance.ActivateWithCode(credential, State.Outbox.Last(mail => mail.To == email).Code, TokenForEnum.Desktop);
        return credential;
    }
}

[CollectionDefinition("WSClient")]
public class WSClientCollection : ICollectionFixture<WebApiHost>;

// The account's and the saved forms' calls through WSClient, as the program makes them.
[Collection("WSClient")]
public class WebApiTests(WebApiHost host)
{
    /// <summary>Registers, activates with the code the service mailed, and logs in.</summary>
    private Credential SignUp(string email, string password = "Haslo1234")
    {
        var credential = host.CreateActiveAccount(email, password);
        WSClient.Instance.Login(credential, null, TokenForEnum.Desktop);
        return credential;
    }

    [Fact]
    public void RegisterActivateAndLogIn()
    {
        Credential credential = SignUp("jan.kowalski@example.pl");

        // The program reads the signed-in address from the token's subject.
        string payload = credential.Token!.Split('.')[1];
        byte[] json = Convert.FromBase64String(payload.Replace('-', '+').Replace('_', '/').PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='));
        Assert.Equal("jan.kowalski@example.pl", JsonDocument.Parse(json).RootElement.GetProperty("sub").GetString());
        Assert.True(WSClient.Instance.IsUserActive(credential, TokenForEnum.Desktop));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        SignUp("anna.nowak@example.pl");
        var credential = new Credential("anna.nowak@example.pl", "Zlehaslo99", TokenForEnum.Desktop);

        var error = Assert.Throws<WebServiceException>(() => WSClient.Instance.Login(credential, null, TokenForEnum.Desktop));

        Assert.Equal("ACCOUNT.LOG_IN_INCORRECT", error.ErrorMessage.Code);
        Assert.Null(credential.Token);
    }

    [Fact]
    public void UploadedFormIsListedAndDownloaded()
    {
        Credential credential = SignUp("piotr.wisniewski@example.pl");
        string content = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Deklaracja>zażółć</Deklaracja>";

        FormsUploadResponse upload = WSClient.Instance.UploadPd3(credential, Guid.NewGuid(), Guid.NewGuid(), new Version(1, 2, 3, 4), AppTypeEnum.Desktop,
            2025, "PIT-37 za 2025", "PIT-37", null, null, content);
        FormsListResponse list = WSClient.Instance.DownloadFormsListByYear(credential, 1, 2025, 10, null);
        FormsDownloadResponse download = WSClient.Instance.DownloadForm(credential, upload.Token);

        FormDto listed = Assert.Single(list.Forms);
        Assert.Equal((upload.Token, "PIT-37", "Desktop"), (listed.Token, listed.Forms, listed.ApplicationType));
        Assert.Equal([2025], list.TaxYears);
        Assert.Equal(content, Base64Helper.DecodeToString(download.Pd3ContentBase64));
        Assert.Equal(CryptHelper.Md5(content), download.Md5);
    }

    // Given a StateDir, the service started again holds the account (it signs in with its password) and its saved form.
    [Fact]
    public async Task StateDirKeepsAccountAndFormsAcrossARestart()
    {
        string stateDir = Directory.CreateTempSubdirectory("PitProWebApi").FullName;
        await host.RestartWebApiAsync("--StateDir", stateDir);
        Credential credential = SignUp("ewa.zielinska@example.pl");
        string token = WSClient.Instance.UploadPd3(credential, Guid.NewGuid(), Guid.NewGuid(), new Version(1, 0), AppTypeEnum.Desktop, 2025, "PIT-37 za 2025", "PIT-37", null, null, "<Deklaracja/>").Token;

        await host.RestartWebApiAsync("--StateDir", stateDir);
        var again = new Credential("ewa.zielinska@example.pl", "Haslo1234", TokenForEnum.Desktop);
        WSClient.Instance.Login(again, null, TokenForEnum.Desktop);
        FormsListResponse list = WSClient.Instance.DownloadFormsListByYear(again, 1, 2025, 10, null);
        await host.RestartWebApiAsync();

        Assert.Equal(token, Assert.Single(list.Forms).Token);
    }

    // A token the service does not hold is refused and dropped, so later calls go out without it.
    [Fact]
    public void UnknownTokenIsDropped()
    {
        var credential = new Credential("ktos@example.pl", "Haslo1234", TokenForEnum.Desktop) { Token = "not-a-token" };

        var error = Assert.Throws<WebServiceException>(() => WSClient.Instance.DownloadFormsListByYear(credential, 1, 2025, 10, null));

        Assert.Equal(WebServiceException.Unauthorized.Code, error.ErrorMessage.Code);
        Assert.Null(credential.Token);
    }
}
