using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;
using SharedInterface.Resources.Translations.Pages;
using SharedInterface.Resources.Translations.Wizard;
using Tests.WebApi;

namespace Tests.Maui;

// Tax payers: on the wizard's tax-payer step a tax payer kept on the account is downloaded into the form.
[Collection("WSClient")]
public class TaxPayersTests : IClassFixture<DesktopApp>, IDisposable
{
    private const string Email = "tomasz.wrobel@example.pl", Password = "Haslo1234";
    private const string SecuritiesIncome = "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:";
    private readonly DesktopApp app;

    public TaxPayersTests(DesktopApp app, WebApiHost host)
    {
        this.app = app;
        app.Home();
        host.CreateActiveAccount(Email, Password);
        // A return the account filed the year before, with its tax payer (given to the stand-in as at its start).
        var returns = Path.Combine(Directory.CreateTempSubdirectory("PitProTests-").FullName, "returns.json");
        File.WriteAllText(returns, $$"""
            [{ "Owner": "{{Email}}", "TaxYear": 2024, "Forms": "PIT-37", "Description": "PIT-37 za 2024",
               "Payer": { "PierwszeImie": "Tomasz", "Nazwisko": "Wróbel", "PESEL": "44051401359", "Kraj": "PL", "KodPocztowy": "00-001", "Miejscowosc": "WARSZAWA", "NrDomu": "1", "UrzadSkarbowy": "1435" } }]
            """);
        global::WebApi.FormsRoutes.LoadEarlierReturns(host.State, returns);
    }

    // What the last step set going settles before the app stops with the class.
    public void Dispose() => app.Home();

    [Fact]
    public void TaxPayerFromTheAccountFillsTheForm()
    {
        app.Tap(HomePageResources.Tile2Title.ToUpper());
        // The questions before the tax-payer step, as their fields would answer them.
        var flow = app.Services.GetRequiredService<IWizardFlowService>();
        foreach (var (step, answers) in new (string, (string, string)[])[]
        {
            ("QuestionForm:TaxWay", [("SposobZlozenia:SamotneMatki", "true")]),
            ("QuestionForm:Wizard_SMelsarel.QuestionForm_SMelsarel_Przychody", [("PrzychodyInne:PapieryWartosciowe", "true")]),
            ("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Papiery_wartosciowe", [(SecuritiesIncome + "20", "1000"), (SecuritiesIncome + "21", "400")]),
            ("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Rachunek_bankowy", []),
        })
        {
            app.Until(() => flow.GetCurrentStep()?.UniqueId == step || flow.GetCurrentStep()?.StepId == step, step);
            foreach (var (name, value) in answers)
                app.OnUi(() => flow.SetValueAsync(new QuestionFormInput(name, value))).Wait();
            app.TapShown(CommonResources.Next.ToUpper());
        }

        // Not logged in yet: the download asks for the account first.
        app.Press(TaxPayerFormViewResources.DownloadFromAccount);
        app.Type(LoginDialogResources.EmailPlaceholder, Email);
        app.Type(LoginDialogResources.PasswordPlaceholder, Password);
        app.Until(() => app.Shown!.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == "WRÓBEL"));
        app.Tap("2024");
        app.Press(CommonResources.Next);

        app.Until(() => app.Window.Navigation.ModalStack.Count == 0 && flow.GetCurrentTaxPayer()?.PESEL == "44051401359");
        Assert.Equal("WRÓBEL", app.OnUi(() => flow.GetCurrentTaxPayer()?.Nazwisko));
    }
}
