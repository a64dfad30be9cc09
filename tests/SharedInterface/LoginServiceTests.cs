using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Extensions;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using Common;
using Common.Navigation;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Ocr;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Adapters;
using Infrastructure.Mappers;
using Infrastructure.Maui.Services;
using Infrastructure.Maui.Stores;
using Infrastructure.Models;
using Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;
using SharedInterface.Resources.Translations.Modals;
using Tests.WebApi;
using IElement = Common.Navigation.IElement;

namespace Tests.SharedInterface;

// Logging in: the login dialog's screens call ILoginService and move ILoginStore, both as
// AddMauiSharedInterface registers them, over the program's IAuthService (Infrastructure's PitProAuthService
// through AuthClientAdapter and WSClient) against the web API stand-in.
[Collection("WSClient")]
public class LoginServiceTests(WebApiHost host)
{
    private const string Email = "jan.kowalski@gmail.com";
    internal const string Password = "Haslo1234";

    internal static readonly PitProSettings PitPro = new PitProSettings
    {
        ApiUrl = "http://127.0.0.1:5080/", OcrUrl = "http://127.0.0.1:5080/", WsdlMfUrl = "http://127.0.0.1:5081/",
        ResetPasswordUrl = "http://127.0.0.1:5080/reset", EpitAgreementUrl = "http://127.0.0.1:5080/epit",
        EpitUrl = "http://127.0.0.1:5080/epit", MfLoginUrl = "http://localhost:5080/login-mf",
        ContactPageUrl = "http://127.0.0.1:5080/contact", PrivacyPolicyUrl = "http://127.0.0.1:5080/privacy",
        TermsUrl = "http://127.0.0.1:5080/terms", CoffeeUrl = "http://127.0.0.1:5080/coffee",
        InstallersUrl = "http://127.0.0.1:5080/installers",
    };

    /// <summary>
    /// Each call builds an independent container whose singletons, including the signed-in state of
    /// IAuthService, belong to that provider only. Callers dispose it with using.
    /// </summary>
    internal static ServiceProvider Services()
    {
        var services = new ServiceCollection();
        services.AddMauiSharedInterface();
        services.AddSingleton(PitPro);
        services.AddSingleton(new PrineLorSettings { Environment = "Test", PitPro = PitPro });
        // The open generic mapping gives any service that asks for ILogger<T> a logger that
        // discards everything.
        services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));
        // As AddCoreInfrastructure and AddMauiInfrastructure register them.
        services.AddSingleton<IApiMessageMapper, ApiMessageMapper>();
        services.AddSingleton<IAuthClientAdapter, AuthClientAdapter>();
        services.AddSingleton<IAuthService, PitProAuthService>();
        services.AddSingleton<IPitProAuthContext, PitProAuthContext>();
        services.AddSingleton<IContextStateCache, MauiContextStateCache>();
        services.AddSingleton<IExecutionContext, MauiExecutionContext>();
        services.AddSingleton<ICredentialStore, NullCredentialStore>();
        services.AddSingleton(new PlatformAuthOptions { TokenFor = TokenForEnum.Desktop, AppType = AppTypeEnum.Desktop });
        // Login tells the wizard's persistence whether the model is logged in; as AddMauiApplicationLogic,
        // AddMauiInfrastructure and AddDesktopInfrastructure register it.
        services.AddMauiApplicationLogic();
        // A new Guid in the path gives every provider its own draft file, so no test reads drafts
        // another test saved.
        services.AddSingleton<IPitFormDraftRepository>(_ => new SqlitePitFormDraftRepository(Path.Combine(Path.GetTempPath(), "PitProTests-" + Guid.NewGuid())));
        services.AddSingleton<IWizardPersistenceService, DesktopWizardPersistenceService>();
        return services.BuildServiceProvider();
    }

    /// <summary>Registers through the program, activates with the code the stand-in mailed, and signs out.</summary>
    internal static async Task SignUp(WebApiHost host, IAuthService auth, string email = Email)
    {
        Assert.True((await auth.RegisterAsync(email, Password, Password, true, true, false, false, false, false, default)).IsSuccess);
        Assert.True((await auth.RequestActivationCodeAsync(email, default)).Severity == ApiMessageSeverity.Success);
        Assert.True((await auth.ActivateWithCodeAsync(email, host.State.Outbox.Last(mail => mail.To == email).Code, default)).IsSuccess);
        // Signing out leaves the activated account on the host, so the test then logs in through
        // the dialog's own steps.
        auth.Logout();
    }

    [Fact]
    public async Task EmailThenPasswordLogsIn()
    {
        using var provider = Services();
        await SignUp(host, provider.GetRequiredService<IAuthService>());
        var loginService = provider.GetRequiredService<ILoginService>();
        var loginStore = provider.GetRequiredService<ILoginStore>();
        var screens = new List<LoginScreen>();
        var completions = new List<LoginCompletion>();
        // Only MoveTo runs after subscribing, yet the expected screens begin with Email. The test
        // relies on Screen giving its current value, Email after Reset, to a new subscriber.
        loginStore.Reset();
        using var screenSubscription = loginStore.Screen.Subscribe(screens.Add);
        using var completionSubscription = loginStore.Completed.Subscribe(completions.Add);

        // The address is given with capitals and surrounding spaces. The later steps are passed
        // emailStep.Email rather than this raw input.
        var emailStep = await loginService.CheckEmailAsync("  Jan.Kowalski@Gmail.com ", false);
        Assert.Null(emailStep.Error);
        Assert.Equal((LoginScreen?)LoginScreen.Password, emailStep.NextScreen);
        loginStore.MoveTo(emailStep.NextScreen!.Value, emailStep.Email!);

        // A refused password yields WrongPassword and no completion, and the store is not moved,
        // so the recorded screens stay at Email and Password.
        var wrong = await loginService.LoginAsync(emailStep.Email!, "zle-haslo1", false);
        Assert.True(wrong.WrongPassword);
        Assert.Null(wrong.Completion);

        var passwordStep = await loginService.LoginAsync(emailStep.Email!, Password, false);
        Assert.Equal((LoginCompletion?)LoginCompletion.LoggedIn, passwordStep.Completion);
        loginStore.Complete(passwordStep.Completion!.Value);

        Assert.Equal([LoginScreen.Email, LoginScreen.Password], screens);
        Assert.Equal([LoginCompletion.LoggedIn], completions);
        // IsUserActive is true because SignUp activated the account before this login.
        Assert.True(provider.GetRequiredService<IAuthService>().IsUserActive());
        Assert.Equal(Email, provider.GetRequiredService<IAuthService>().GetUserEmail());
    }

    /// <summary>
    /// Blank and whitespace-only input both give EmailRequired. An address with nothing after the @
    /// gives EmailInvalid.
    /// </summary>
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
        // The shown text is the LoginDialogResources string named after the enum member; for
        // example, EmailRequired reads the resource whose key is "EmailRequired".
        Assert.Equal(LoginDialogResources.ResourceManager.GetString(error.ToString()), result.Error.ToText());
    }
}
