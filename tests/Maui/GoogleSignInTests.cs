using ApplicationLogic.Models;
using Maui.Platforms.Windows.Services;
using Maui.Settings;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using Tests.SharedInterface;
using Tests.WebApi;

namespace Tests.Maui;

// The account by Google: the app's GoogleSignInService opens the consent link of the endpoints its
// GoogleClient settings name (here the web API stand-in's) in the browser, takes the code at its loopback
// redirect and exchanges it for the id token; a new e-mail then registers through ILoginService. The browser is
// the host's (the fixture's), which loads links to this machine.
[Collection("WSClient")]
public class GoogleSignInTests(WebApiHost host) : IClassFixture<DesktopApp>
{
    private const string Email = "adam.google@example.pl";

    [Fact]
    public async Task ANewGoogleAccountSignsInAndRegisters()
    {
        string url = host.App.Urls.First();
        var google = new GoogleSignInService(new MauiSpecificSettings
        {
            GoogleClient = new GoogleClientSettings { ClientId = "pitpro-tests", AuthorizationEndpoint = url + "/google/auth", TokenEndpoint = url + "/google/token" },
        }, NullLogger<GoogleSignInService>.Instance);
        using var provider = LoginServiceTests.Services();
        var login = provider.GetRequiredService<ILoginService>();

        // A user gives up on a browser that never comes back.
        string? idToken = await google.SignInAsync(Email, new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
        Assert.NotNull(idToken);

        var signIn = await login.LoginWithGoogleAsync(idToken!);
        Assert.Equal(Email, signIn.Email);
        var registered = await login.RegisterWithGoogleAsync(signIn.PendingIdToken!, new AccountConsents(true, true, false, false, false));
        Assert.Equal((LoginCompletion?)LoginCompletion.RegisteredWithGoogle, registered.Completion);
        Assert.True(host.State.Accounts[Email].Google);
    }
}
