using System.Text;
using System.Text.Json;
using Common.Credentials;
using Common.Exceptions;
using Common.Helpers;
using Common.WebService.Client;
using Common.WebService.Exceptions;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using VELDANIA.WebService.Client;

namespace Tests.WebApi;

/// <summary>The web API stand-in hosted in-process on 127.0.0.1 and a free port.</summary>
public sealed class WebApiHost : IAsyncLifetime
{
    public WebApplication App { get; private set; } = null!;
    public Uri Uri { get; private set; } = null!;
    public global::WebApi.State State => App.Services.GetRequiredService<global::WebApi.State>();

    public async Task InitializeAsync()
    {
        App = global::WebApi.WebApiServer.Build(["--urls", "http://127.0.0.1:0"]);
        await App.StartAsync();
        Uri = new Uri(App.Urls.First());
    }

    public async Task DisposeAsync() => await App.DisposeAsync();
}

// The account and saved-forms jobs through the program's own clients: AccountClient, and the
// Client base it stands on for the Forms calls (FormsClient and WSClient are not built yet).
public class WebApiTests(WebApiHost host) : IClassFixture<WebApiHost>
{
    private AccountClient Account => new(host.Uri, "Tests");

    /// <summary>Registers, activates with the code the service mailed, and logs in.</summary>
    private async Task<Credential> SignUp(string email, string password = "Haslo1234")
    {
        await Account.Create(new CreateUserRequest { Email = email, Password = password, PasswordRepeat = password, TokenFor = TokenForEnum.Desktop, TermsAgreement = true, DataSharingAgreement = true });
        string code = host.State.Outbox.Last(mail => mail.To == email).Code;
        await Account.ActivateWithOtp(new ActivateUserEmailWithOtpRequest { Email = email, Otp = code, TokenFor = TokenForEnum.Desktop });
        LoginUserResult login = await Account.Login(new LoginUserRequest { Email = email, Password = password, TokenFor = TokenForEnum.Desktop });
        return new Credential(email, password, TokenForEnum.Desktop) { Token = login.Token };
    }

    private static Task<T> Forms<T>(AccountClient client, string method, object request) => client.Execute<T>(client.GetApiUri("Forms", method), request, CancellationToken.None);

    [Fact]
    public async Task RegisterActivateAndLogIn()
    {
        Credential credential = await SignUp("jan.kowalski@example.pl");

        // The program reads the signed-in address from the token's subject.
        string payload = credential.Token!.Split('.')[1];
        byte[] json = Convert.FromBase64String(payload.Replace('-', '+').Replace('_', '/').PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='));
        Assert.Equal("jan.kowalski@example.pl", JsonDocument.Parse(json).RootElement.GetProperty("sub").GetString());
    }

    [Fact]
    public async Task WrongPasswordIsRefused()
    {
        await SignUp("anna.nowak@example.pl");

        var error = await Assert.ThrowsAsync<WebServiceValidationException>(() => Account.Login(new LoginUserRequest { Email = "anna.nowak@example.pl", Password = "Zlehaslo99", TokenFor = TokenForEnum.Desktop }));

        Assert.Equal("ACCOUNT.LOG_IN_INCORRECT", Assert.Single(error.ValidationErrors).Code);
    }

    [Fact]
    public async Task UploadedFormIsListedAndDownloaded()
    {
        Credential credential = await SignUp("piotr.wisniewski@example.pl");
        AccountClient client = Account.Authorize(credential);
        string content = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Deklaracja>zażółć</Deklaracja>";

        // FormsUploadRequest is not built yet; the same properties go on the wire.
        FormsUploadResponse upload = await Forms<FormsUploadResponse>(client, "Upload", new
        {
            Token = "", TaxYear = 2025, Forms = "PIT-37", ClientID = Guid.NewGuid(), DistributionID = Guid.NewGuid(),
            ApplicationVersion = new Version(1, 2, 3, 4), ApplicationType = AppTypeEnum.Desktop,
            Md5 = CryptHelper.Md5(content), Description = "PIT-37 za 2025", Pd3ContentBase64 = Base64Helper.Encode(content),
            Payer = new { Name = "Piotr", Surname = "Wiśniewski", Nip = (string?)null, Pesel = "44051401359" }, Partner = (object?)null
        });
        FormsListResponse list = await Forms<FormsListResponse>(client, "List", new FormsListRequest { TaxYear = 2025, Page = 1, PerPage = 10 });
        FormsDownloadResponse download = await Forms<FormsDownloadResponse>(client, "Download", new FormsRequest { Token = upload.Token });

        FormDto listed = Assert.Single(list.Forms);
        Assert.Equal((upload.Token, "PIT-37", "Desktop"), (listed.Token, listed.Forms, listed.ApplicationType));
        Assert.Equal([2025], list.TaxYears);
        Assert.Equal(content, Base64Helper.DecodeToString(download.Pd3ContentBase64));
        Assert.Equal(CryptHelper.Md5(content), download.Md5);
    }

    // A token the service does not hold is refused and dropped, so later calls go out without it.
    [Fact]
    public async Task UnknownTokenIsDropped()
    {
        var credential = new Credential("ktos@example.pl", "Haslo1234", TokenForEnum.Desktop) { Token = "not-a-token" };

        var error = await Assert.ThrowsAsync<WebServiceException>(() => Forms<FormsListResponse>(Account.Authorize(credential), "List", new FormsListRequest()));

        Assert.Equal(WebServiceException.Unauthorized.Code, error.ErrorMessage.Code);
        Assert.Null(credential.Token);
    }
}
