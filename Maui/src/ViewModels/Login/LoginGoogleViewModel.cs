/*
 * Runs Google sign-in and routes its outcome. A returned id token goes to the login service, and
 * the result either completes the login or gives a pending token that the store carries to the
 * registration step. Any other outcome is exposed through ApiError. CancelSignIn cancels the
 * running SignInCommand, and Reset does that and clears the error.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Modals;
namespace Maui.ViewModels.Login;

/// <summary>Login Google step: runs the Google sign-in and either completes the
/// login (existing account) or hands the pending id token to the Google registration step.</summary>
public sealed partial class LoginGoogleViewModel(
    IGoogleSignInService googleSignInService,
    ILoginService loginService,
    ILoginStore loginStore) : ObservableObject
{
    private readonly IGoogleSignInService googleSignInService = googleSignInService;
    private readonly ILoginService loginService = loginService;
    private readonly ILoginStore loginStore = loginStore;

    public bool IsAvailable => googleSignInService.IsAvailable;
    [ObservableProperty] public partial ApiMessage? ApiError { get; set; }
    /// <summary>
    /// Passed unchanged to the Google sign-in service; may be null.
    /// </summary>
    public string? LoginHint { get; set; }

    public void Reset()
    {
        CancelSignIn();
        ApiError = null;
    }

    [RelayCommand]
    private void CancelSignIn() => SignInCommand.Cancel();

    [RelayCommand]
    private async Task SignInAsync(CancellationToken cancellationToken)
    {
        ApiError = null;
        string? idToken = await googleSignInService.SignInAsync(LoginHint, cancellationToken);
        // A cancelled sign-in ends here without setting an error, so ApiError stays cleared.
        if (cancellationToken.IsCancellationRequested)
        {
            return;
        }
        // A null token skips the service call; once a token exists, the login request ignores
        // cancellation.
        GoogleStepResult? result = idToken is null ? null : await loginService.LoginWithGoogleAsync(idToken, CancellationToken.None);
        if (result?.Completion is LoginCompletion completion)
        {
            loginStore.Complete(completion);
        }
        else if (result?.PendingIdToken is string pending)
        {
            loginStore.MoveToGoogleRegistration(result.Email, pending);
        }
        else
        {
            // A null result means no token came back, which shows the generic Google failure text;
            // otherwise the service's own error is shown, which may itself be null.
            ApiError = result is null ? new ApiMessage(LoginDialogResources.GoogleLoginFailed) : result.ApiError;
        }
    }
}
