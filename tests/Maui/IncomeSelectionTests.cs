using ApplicationLogic.Models;
using Infrastructure.Abstraction;
using Maui.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;
using Tests.WebApi;

namespace Tests.Maui;

// Income amounts from the account: the send step asks for last year's income to authorize the
// e-declaration: it looks up the tax payer's return for 2024 on the account, and its dialog lists the returns
// kept there and gives back the one picked. The 2024 return is given to the stand-in as at its start (a file of
// earlier years' returns). (The send step itself lies past a whole return; its calls are made here as it makes them.)
[Collection("WSClient")]
public class IncomeSelectionTests : IClassFixture<DesktopApp>, IDisposable
{
    private const string Email = "marta.kowal@example.pl", Password = "Haslo1234", Pesel = "44051401359";
    private readonly DesktopApp app;

    public IncomeSelectionTests(DesktopApp app, WebApiHost host)
    {
        this.app = app;
        app.Home();
        host.CreateActiveAccount(Email, Password);
        var returns = Path.Combine(Directory.CreateTempSubdirectory("PitProTests-").FullName, "returns.json");
        File.WriteAllText(returns, $$"""
            [{ "Owner": "{{Email}}", "TaxYear": 2024, "Forms": "PIT-37", "Description": "PIT-37 za 2024",
               "Payer": { "PierwszeImie": "Marta", "Nazwisko": "Kowal", "PESEL": "{{Pesel}}", "Przychod": "54321" } }]
            """);
        global::WebApi.FormsRoutes.LoadEarlierReturns(host.State, returns);
    }

    // What the last step set going settles before the app stops with the class.
    public void Dispose() => app.Home();

    [Fact]
    public void IncomeKeptOnTheAccountIsPicked()
    {
        app.Tap(TopBarLayoutResources.MyAccountButton);
        app.Type(LoginDialogResources.EmailPlaceholder, Email);
        app.Type(LoginDialogResources.PasswordPlaceholder, Password);
        app.Until(() => app.Window.Navigation.ModalStack.Count == 0);

        // The send step's own look-up of the year before's income.
        var found = app.Services.GetRequiredService<IVeldaniaAdapter>().GetPayerAuthorization(new global::Common.TaxPayer { PESEL = Pesel }, 2024, ["PIT-37"]);
        Assert.Equal(54321m, found.Value!.Income.value);

        var picked = app.OnUi(() => app.Services.GetRequiredService<IDesktopModalNavigationService>().OpenIncomeSelectionModalAsync("", Pesel));
        app.Until(() => app.Shown!.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == "PIT-37 za 2024"));
        app.Tap("PIT-37 za 2024");
        app.Press(CommonResources.Select);

        app.Until(() => picked.IsCompleted);
        Assert.Equal(new AuthIncome("PIT-37 za 2024", "PIT-37", 2024, 54321m), picked.Result);
    }
}
