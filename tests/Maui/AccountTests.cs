using System.Text.RegularExpressions;
using Host;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;
using SharedInterface.Resources.Translations.Pages;
using Tests.WebApi;

namespace Tests.Maui;

// The account, as a user drives it from the top bar: register and activate with the mailed code
// in the same window, log out, log in with the password. The app talks to the web API stand-in the "WSClient"
// collection hosts (WSClient keeps the address it was first built with), so its mailed codes can be read.
[Collection("WSClient")]
public class AccountTests : IClassFixture<DesktopApp>, IDisposable
{
    private const string Email = "zofia.mazur@example.pl", Password = "Haslo1234";
    private readonly DesktopApp app;
    private readonly WebApiHost host;

    public AccountTests(DesktopApp app, WebApiHost host)
    {
        this.app = app;
        this.host = host;
        app.Home();
    }

    // What the last step set going settles before the app stops with the class.
    public void Dispose() => app.Home();

    [Fact]
    public void RegisterActivateLogOutAndLogInAgain()
    {
        EnterEmail();
        app.Type(LoginDialogResources.PasswordLabel, Password);
        app.Type(LoginDialogResources.PasswordRepeatLabel, Password); // Enter registers

        // The window goes on to the code the stand-in mailed (its activation screen mails a fresh code on entry).
        // A code is typed a digit per box, each digit moving the focus on to the next box.
        app.Until(() => host.State.Outbox.Count(mail => mail.To == Email) == 2);
        var code = host.State.Outbox.Last(mail => mail.To == Email).Code;
        TypeCode(code == "111111" ? "222222" : "111111");
        app.Until(() => new Screen(app.Window).Render().Contains(LoginDialogResources.WrongCodeTitle), "the wrong code's error");
        Assert.False(host.State.Accounts[Email].Active);
        TypeCode(code); // the full code activates and closes the window
        app.Until(() => app.Window.Navigation.ModalStack.Count == 0);
        Assert.True(host.State.Accounts[Email].Active);
        LogOut();

        EnterEmail();
        app.Type(LoginDialogResources.PasswordPlaceholder, Password); // Enter logs in
        LogOut(); // the top bar names the account: logged in
    }

    // A link inside a text is clicked as a user does: the activation screen's "Zaloguj się" asks for the password.
    [Fact]
    public void TheActivationScreensLinkAsksForThePassword()
    {
        const string other = "adam.nowak@example.pl";
        EnterEmail(other);
        app.Type(LoginDialogResources.PasswordLabel, Password);
        app.Type(LoginDialogResources.PasswordRepeatLabel, Password);
        app.Until(() => new Screen(app.Window).Render().Contains(LoginDialogResources.AlreadyActivated), "the activation screen");
        app.Tap(LoginDialogResources.LoginSubmit);
        app.Until(() => new Screen(app.Window).Render().Contains(LoginDialogResources.PasswordPlaceholder), "the password screen");
        app.Press(CommonResources.Cancel);
        LogOut(other); // the registration signed in
    }

    // The consent box labelled "(wymagana)" is the one registration requires: unticked, the account is not registered.
    [Fact]
    public void RegistrationRefusesTheBoxLabelledRequiredUnticked()
    {
        const string other = "ewa.lis@example.pl", required = "Zgoda na przetwarzanie danych w celu prowadzenia konta (wymagana)";
        EnterEmail(other);
        app.Until(() => app.Render().Contains(required), "the registration's consents");
        app.Do("check", app.Control("check", required));
        app.Type(LoginDialogResources.PasswordLabel, Password);
        app.Type(LoginDialogResources.PasswordRepeatLabel, Password); // Enter registers
        app.Until(() => app.Render().Contains(LoginDialogResources.DataSharingRequired), "the required consent's error");
        Assert.DoesNotContain(host.State.Outbox, mail => mail.To == other);
        app.Press(CommonResources.Cancel);
    }

    private void TypeCode(string code)
    {
        for (var i = 0; i < code.Length; i++)
            app.Type(string.Format(LoginDialogResources.CodeDigitLabel, i + 1), code[i].ToString());
    }

    private void EnterEmail(string email = Email)
    {
        app.Tap(TopBarLayoutResources.MyAccountButton);
        app.Type(LoginDialogResources.EmailPlaceholder, email); // Enter goes on, as Dalej does
    }

    /// <summary>The top bar names the account once logged in; its menu logs out.</summary>
    private void LogOut(string email = Email)
    {
        app.Until(() => app.Window.Navigation.ModalStack.Count == 0);
        app.Tap(email);
        app.Tap(TopBarLayoutResources.LogoutAction);
    }
}

/// <summary>Typing into a field named by its placeholder or label, and pressing a button, through the host's Screen as Tap does.</summary>
internal static class Typing
{
    public static void Type(this DesktopApp app, string name, string text) => app.Do("field", name, "type {0} " + text);

    /// <summary>Taps the button named so (a modal's own tile may start with the same text).</summary>
    public static void Press(this DesktopApp app, string name) => app.Do("button", name, "tap {0}");

    /// <summary>The step-by-step wizard from home, past its tax office (Bolesławiec), at the income sources.</summary>
    public static void StartWizard(this DesktopApp app)
    {
        app.TapShown(HomePageResources.Tile2Title.ToUpper());
        app.Do("pick", app.Control("select", "Do którego urzędu skarbowego"), "BOLESŁAWCU");
        app.TapShown(CommonResources.Next.ToUpper());
    }

    /// <summary>Taps the control (or the tile whose texts start so) named so once it shows (a loading popup may still cover it).</summary>
    public static void TapShown(this DesktopApp app, string name)
    {
        app.Do(@"\w+", name, null);
        app.Tap(name);
    }

    /// <summary>Waits for the control to show (the screen before may still be busy), then does the command (if any) on it.</summary>
    private static void Do(this DesktopApp app, string kind, string name, string? command)
    {
        string? number = null;
        app.Until(() => (number = Regex.Matches(new Screen(app.Window).Render(), command == null ? $@"^\s*\[(\d+)\] {kind} ""(.*)""" : $@"^\s*\[(\d+)\] {kind} ""(.*?)""", RegexOptions.Multiline)
            .FirstOrDefault(m => m.Groups[2].Value == name || command == null && m.Groups[2].Value.StartsWith(name + " / "))?.Groups[1].Value) != null, $"{kind} \"{name}\"");
        if (command != null)
        {
            app.OnUi(() =>
            {
                var screen = new Screen(app.Window);
                screen.Render();
                Assert.Equal("", screen.Do(string.Format(command, number)));
            });
        }
    }

    /// <summary>Waits (at most ten seconds) until the condition holds on the UI thread.</summary>
    public static void Until(this DesktopApp app, Func<bool> condition, string what = "there")
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        // The window is laid out on each look, as the host does when the UI is quiet (views tell they are shown on layout).
        while (!app.OnUi(() => { HostLayout.Run(app.Window, app.Window.Handler!.MauiContext!); return condition(); }))
        {
            Assert.True(DateTime.UtcNow < deadline, $"the app did not get {what} in time:\n" + app.OnUi(() => new Screen(app.Window).Render()));
            Thread.Sleep(100);
        }
    }
}
