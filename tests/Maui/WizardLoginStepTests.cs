using System.Reflection;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Steps;
using Maui.Views.Desktop.WizardSteps;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Modals;
using Tests.WebApi;

namespace Tests.Maui;

// The wizard's login step before sending, its view and view model as the app builds them, over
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
        var (step, moves) = OpenStep();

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

    // A new account taken back to the e-mail by "Zmień" on its activation screen stays signed in, not activated:
    // the wizard's DALEJ checks the e-mail again, which leads to the activation screen, and goes on after the code.
    [Fact]
    public void AnAccountLeftUnactivatedByChangeIsAskedForTheCodeBeforeTheWizardGoesOn()
    {
        const string email = "lena.bor@example.pl";
        var (step, moves) = OpenStep();
        app.Type(LoginDialogResources.EmailPlaceholder, email);
        app.Type(LoginDialogResources.PasswordLabel, Password);
        app.Type(LoginDialogResources.PasswordRepeatLabel, Password);
        app.Until(() => step.Form.Screen == LoginScreen.Activation, "the activation screen");
        app.Tap(LoginDialogResources.FlowChange);
        app.Until(() => step.Form.Screen == LoginScreen.Email, "the e-mail screen");

        app.OnUi(() => ((IWizardStepViewModel)step).NextCommand.Execute(null));
        app.Until(() => step.Form.Screen == LoginScreen.Activation, "the activation screen again");
        Assert.Empty(moves);
        app.Until(() => host.State.Outbox.Count(mail => mail.To == email) == 2);
        var code = host.State.Outbox.Last(mail => mail.To == email).Code;
        for (var i = 0; i < code.Length; i++)
            app.Type(string.Format(LoginDialogResources.CodeDigitLabel, i + 1), code[i].ToString());
        app.Until(() => moves.Any(move => move.Name == nameof(IWizardNavigationController.NextAsync)), "the next step");
        Assert.True(host.State.Accounts[email].Active);
    }

    /// <summary>The step's view over its view model as the app builds them, entered signed out; the wizard's moves recorded.</summary>
    private (LoginScreenStepViewModel Step, List<(string Name, object?[] Args)> Moves) OpenStep()
    {
        var navigation = DispatchProxy.Create<IWizardNavigationController, UltimateEndActionsTests.Recorder>();
        var step = app.OnUi(() =>
        {
            app.Services.GetRequiredService<IAuthService>().Logout(); // an earlier test's account
            var step = ActivatorUtilities.CreateInstance<LoginScreenStepViewModel>(app.Services, navigation,
                DispatchProxy.Create<IWizardValueService, UltimateEndActionsTests.Recorder>());
            _ = step.InitializeAsync(new LoginScreenStep("LogInScreen", "LogInScreen", "Ekran logowania", false), false);
            _ = app.Window.Navigation.PushModalAsync(new ContentPage { Content = new DesktopLoginScreenStepView { BindingContext = step } }, false);
            return step;
        });
        return (step, ((UltimateEndActionsTests.Recorder)(object)navigation).Calls);
    }
}
