using ApplicationLogic.Models;
using Maui.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;
using Tests.WebApi;

namespace Tests.Maui;

// Job: income amounts from the account. The send step asks for last year's income to authorize the
// e-declaration; its dialog lists the returns kept on the account for the tax payer and gives back the one
// picked. (The send step itself lies past a whole return; the dialog is opened here as that step opens it.)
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
        lock (host.State.Gate)
        {
            host.State.Forms["last-year"] = new global::WebApi.StoredForm
            {
                Owner = Email, Token = "last-year", TaxYear = 2024, Forms = "PIT-37", Description = "PIT-37 za 2024", Created = DateTime.Now,
                Payer = new() { ["PierwszeImie"] = "Marta", ["Nazwisko"] = "Kowal", ["PESEL"] = Pesel, ["Przychod"] = "54321" },
            };
        }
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

        var picked = app.OnUi(() => app.Services.GetRequiredService<IDesktopModalNavigationService>().OpenIncomeSelectionModalAsync("", Pesel));
        app.Until(() => app.Shown!.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == "PIT-37 za 2024"));
        app.Tap("PIT-37 za 2024");
        app.Press(CommonResources.Select);

        app.Until(() => picked.IsCompleted);
        Assert.Equal(new AuthIncome("PIT-37 za 2024", "PIT-37", 2024, 54321m), picked.Result);
    }
}
