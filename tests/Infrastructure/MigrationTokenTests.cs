using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using Microsoft.Extensions.DependencyInjection;
using Tests.SharedInterface;
using Tests.WebApi;

namespace Tests.Infrastructure;

// The portal links (Centrum Melsarela print and status pages) carry a transfer token that the
// program's IAuthService asks the web API for, for the signed-in account.
[Collection("WSClient")]
public class MigrationTokenTests(WebApiHost host)
{
    [Theory]
    [InlineData(MigrationTokenAction.Print)]
    [InlineData(MigrationTokenAction.CheckStatus)]
    public async Task PortalLinkGetsATokenOnceSignedIn(MigrationTokenAction action)
    {
        using var provider = LoginServiceTests.Services();
        var auth = provider.GetRequiredService<IAuthService>();
        string email = $"token.{action}@gmail.com".ToLowerInvariant();
        await LoginServiceTests.SignUp(host, auth, email);

        Assert.Equal(string.Empty, auth.GetMigrationToken(action));
        Assert.True((await auth.LoginAsync(email, LoginServiceTests.Password, false, default)).IsSuccess);
        Assert.False(string.IsNullOrEmpty(auth.GetMigrationToken(action)));
    }
}
