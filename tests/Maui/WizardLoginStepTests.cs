using System.Reflection;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.Desktop.WizardSteps;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Modals;
using Tests.WebApi;

namespace Tests.Maui;

// Jobs 2 and 9: the wizard's login step before sending, its view and view model as the app builds them, over
// the web API stand-in; only the wizard's moves are recorded. A new account registered there is activated
// with the mailed code on the step before the wizard goes on (the stand-in takes no return from an inactive one).
[Collection("WSClient")]
public class WizardLoginStepTests(DesktopApp app, WebApiHost host) : IClassFixture<DesktopApp>, IDisposable
{
    private const string Email = "marek.wrona@example.pl", Password = "Haslo1234";

    public void Dispose() => app.Home();

    [Fact]
    public void ANewAccountIsActivatedOnTheStepBeforeTheWizardGoesOn()
    {
        var navigation = DispatchProxy.Create<IWizardNavigationController, UltimateEndActionsTests.Recorder>();
        var moves = ((UltimateEndActionsTests.Recorder)(object)navigation).Calls;
        var step = app.OnUi(() =>
        {
            var step = ActivatorUtilities.CreateInstance<LoginScreenStepViewModel>(app.Services, navigation,
                DispatchProxy.Create<IWizardValueService, UltimateEndActionsTests.Recorder>());
            _ = step.InitializeAsync(new LoginScreenStep("LogInScreen", "LogInScreen", "Ekran logowania", false), false);
            _ = app.Window.Navigation.PushModalAsync(new ContentPage { Content = new DesktopLoginScreenStepView { BindingContext = step } }, false);
            return step;
        });

        app.Type(LoginDialogResources.EmailPlaceholder, Email); // Enter goes on
        app.Type(LoginDialogResources.PasswordLabel, Password);
        app.Type(LoginDialogResources.PasswordRepeatLabel, Password); // Enter registers
        app.Until(() => step.Form.Screen == LoginScreen.Activation, "the activation screen");
        Assert.Empty(moves);

        app.Until(() => host.State.Outbox.Count(mail => mail.To == Email) == 2); // the step's screen mails a fresh code
        var code = host.State.Outbox.Last(mail => mail.To == Email).Code;
        for (var i = 0; i < code.Length; i++)
            app.Type(string.Format(LoginDialogResources.CodeDigitLabel, i + 1), code[i].ToString());
        app.Until(() => moves.Any(move => move.Name == nameof(IWizardNavigationController.NextAsync)), "the next step");
        Assert.True(host.State.Accounts[Email].Active);
    }
}
