/*
 * Shows the Google-account login screen. It mirrors the store's e-mail into Email, and when the
 * screen is entered it passes that e-mail to Google sign-in as the login hint. Its commands either
 * return to e-mail entry or open a reset-password link made from the settings URL and that e-mail.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using global::Maui.Abstraction;
using Microsoft.Maui.ApplicationModel;
using SharedInterface.Abstraction;
using SharedInterface.Helpers;

namespace Maui.ViewModels.Login;

public sealed partial class LoginGoogleAccountViewModel : ObservableObject, ILoginScreenViewModel, IDisposable
    , ILoginGoogleScreenViewModel
{
    private readonly CompositeDisposable subscriptions = [];
    private readonly ILoginStore loginStore;
    /// <summary>
    /// Supplies the base URL for the reset-password link.
    /// </summary>
    private readonly PitProSettings syviDexSettings;

    [ObservableProperty]
    private string email = string.Empty;

    public LoginGoogleViewModel Google { get; }
    public LoginGoogleAccountViewModel(ILoginStore loginStore
        , PitProSettings syviDexSettings
        , LoginGoogleViewModel google)
    {
        this.loginStore = loginStore;
        this.syviDexSettings = syviDexSettings;
        Google = google;
        // Enter reads Email as last set by this subscription; until the store emits, Email stays
        // empty.
        subscriptions.Add(this.loginStore.Email.Subscribe(value => Email = value));
    }

    /// <summary>
    /// Passes the store's e-mail to Google sign-in as the login hint.
    /// </summary>
    public void Enter()
        => Google.LoginHint = Email;

    [RelayCommand]
    private void ChangeEmail()
        => loginStore.ChangeEmail();

    [RelayCommand]
    private Task OpenSetPasswordAsync()
        => Launcher.Default.OpenAsync(ResetPasswordLink.For(syviDexSettings.ResetPasswordUrl, Email));

    /// <summary>
    /// Ends the e-mail subscription only; the Google view model is not disposed here.
    /// </summary>
    public void Dispose()
        => subscriptions.Dispose();
}
