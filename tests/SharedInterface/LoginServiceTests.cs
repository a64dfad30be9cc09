using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;
using SharedInterface.Resources.Translations.Modals;

namespace Tests.SharedInterface;

// Job: log in. The login dialog's screens call ILoginService and move ILoginStore, both as
// AddMauiSharedInterface registers them.
// The program's IAuthService is 002's PitProAuthService, which does not compile yet; until it
// does, the service below answers over one account it holds (see the report).
public class LoginServiceTests
{
    private const string Email = "jan.kowalski@gmail.com";
    private const string Password = "Haslo1234";

    private static ServiceProvider Services()
    {
        var services = new ServiceCollection();
        services.AddMauiSharedInterface();
        services.AddSingleton<IAuthService>(new OneAccountAuthService(Email, Password));
        services.AddSingleton(new PitProSettings
        {
            ApiUrl = "http://127.0.0.1:5080/", OcrUrl = "http://127.0.0.1:5080/", WsdlMfUrl = "http://127.0.0.1:5081/",
            ResetPasswordUrl = "http://127.0.0.1:5080/reset", EpitAgreementUrl = "http://127.0.0.1:5080/epit",
            ContactPageUrl = "http://127.0.0.1:5080/contact", PrivacyPolicyUrl = "http://127.0.0.1:5080/privacy",
            TermsUrl = "http://127.0.0.1:5080/terms", CoffeeUrl = "http://127.0.0.1:5080/coffee",
            InstallersUrl = "http://127.0.0.1:5080/installers",
        });
        return services.BuildServiceProvider();
    }

    [Fact]
    public async Task EmailThenPasswordLogsIn()
    {
        using var provider = Services();
        var loginService = provider.GetRequiredService<ILoginService>();
        var loginStore = provider.GetRequiredService<ILoginStore>();
        var screens = new List<LoginScreen>();
        var completions = new List<LoginCompletion>();
        loginStore.Reset();
        using var s1 = loginStore.Screen.Subscribe(screens.Add);
        using var s2 = loginStore.Completed.Subscribe(completions.Add);

        var emailStep = await loginService.CheckEmailAsync("  Jan.Kowalski@Gmail.com ", false);
        Assert.Null(emailStep.Error);
        Assert.Equal((LoginScreen?)LoginScreen.Password, emailStep.NextScreen);
        loginStore.MoveTo(emailStep.NextScreen!.Value, emailStep.Email!);

        var wrong = await loginService.LoginAsync(emailStep.Email!, "zle-haslo", false);
        Assert.True(wrong.WrongPassword);
        Assert.Null(wrong.Completion);

        var passwordStep = await loginService.LoginAsync(emailStep.Email!, Password, false);
        Assert.Equal((LoginCompletion?)LoginCompletion.LoggedIn, passwordStep.Completion);
        loginStore.Complete(passwordStep.Completion!.Value);

        Assert.Equal([LoginScreen.Email, LoginScreen.Password], screens);
        Assert.Equal([LoginCompletion.LoggedIn], completions);
    }

    [Theory]
    [InlineData("", LoginValidationError.EmailRequired)]
    [InlineData("   ", LoginValidationError.EmailRequired)]
    [InlineData("jan.kowalski@", LoginValidationError.EmailInvalid)]
    public async Task EmailErrorIsShownWithoutAskingTheServer(string input, LoginValidationError error)
    {
        using var provider = Services();
        var result = await provider.GetRequiredService<ILoginService>().CheckEmailAsync(input, false);

        Assert.Equal(error, result.Error);
        Assert.Null(result.NextScreen);
        Assert.Equal(LoginDialogResources.ResourceManager.GetString(error.ToString()), result.Error.ToText());
    }

    private sealed class OneAccountAuthService(string email, string password) : IAuthService
    {
        private bool loggedIn;

        public Task<Result<AccountStatus, ApiMessage>> CheckEmailAsync(string login, CancellationToken cancellationToken) =>
            Task.FromResult(Result.Success<AccountStatus, ApiMessage>(login == email ? AccountStatus.Active : AccountStatus.NotFound));

        public Task<Result<bool, LoginResponse>> LoginAsync(string login, string pass, bool savePassword, CancellationToken cancellationToken)
        {
            loggedIn = login == email && pass == password;
            return Task.FromResult(loggedIn
                ? Result.Success<bool, LoginResponse>(true)
                : Result.Failure<bool, LoginResponse>(new LoginResponse { Failure = LoginFailure.WrongPassword }));
        }

        public bool IsUserActive() => loggedIn;
        public bool HasCredentials => loggedIn;
        public void Logout() => loggedIn = false;
        public string? GetUserEmail() => loggedIn ? email : null;
        public IReadOnlyList<SavedAccountItem> GetSavedAccounts() => [];

        public Task<GoogleLoginResponse> LoginGoogleAsync(string idToken, AccountConsents? consents, CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<ApiMessage> RequestActivationCodeAsync(string login, CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<Result<bool, LoginResponse>> ActivateWithCodeAsync(string login, string code, CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<Result<bool, LoginResponse>> MFAConfirmAsync(string token, CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<ApiMessage> ResendMfaCodeAsync(CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<ApiMessage> ResendActivationAsync(CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<Result<bool, RegisterResponse>> RegisterAsync(string login, string pass, string passRepeat, bool termsAgreement, bool dataSharingAgreement, bool emailAgreement, bool profilingAgreement, bool phoneAgreement, bool savePassword, CancellationToken cancellationToken) => throw new NotSupportedException();
        public void ImportLegacyPasswords() => throw new NotSupportedException();
        public string? GetMigrationToken(MigrationTokenAction migrationTokenAction) => throw new NotSupportedException();
        public string GetFormMigrationToken(string formToken) => throw new NotSupportedException();
    }
}
