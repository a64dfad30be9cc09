/*
 * Drives the account-activation step of login, where the user types a numeric code that is
 * submitted with the email held in the login store. The store supplies the email and a resend
 * deadline through subscriptions that live until Dispose. The deadline is turned into a seconds
 * countdown that gates resending. Enter resets the screen and requests a code automatically once
 * the countdown has reached zero. A successful activation hands its completion to the store, while
 * a failure sets the invalid-code flag and the shared API error message.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using SharedInterface.Abstraction;
using SharedInterface.Extensions;

namespace Maui.ViewModels.Login;

public sealed partial class LoginActivationViewModel : ObservableObject, ILoginScreenViewModel, IDisposable,
    ILoginSubmitViewModel
{
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    private readonly CompositeDisposable subscriptions = new();

    [ObservableProperty] public partial string Email { get; set; } = string.Empty;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
    public partial string Code { get; set; } = string.Empty;

    [ObservableProperty] public partial bool CodeInvalid { get; set; }
    [ObservableProperty] public partial bool CodeResent { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanResend), nameof(CountdownText))]
    public partial int ResendSecondsLeft { get; set; }

    public LoginApiErrorViewModel ApiError { get; }

    public bool CanResend => ResendSecondsLeft == 0;

    public string CountdownText => ResendSecondsLeft.ToCountdownText();

    public LoginActivationViewModel(ILoginService loginService, ILoginStore loginStore, TimeProvider timeProvider,
        LoginApiErrorViewModel apiError)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        ApiError = apiError;

        subscriptions.Add(loginStore.Email.Subscribe(value => Email = value));
        // Cannot populate properties in background
        subscriptions.Add(loginStore.ActivationResendAvailableAt.SecondsLeft(timeProvider)
            .Subscribe(seconds => MainThread.BeginInvokeOnMainThread(() => ResendSecondsLeft = seconds)));
    }

    public void Enter()
    {
        Code = string.Empty;
        CodeInvalid = false;
        CodeResent = false;
        ApiError.Message = null;
        // The IsRunning check stops a second automatic send from starting while an earlier one is
        // still awaiting the service.
        if (CanResend && !SendCodeCommand.IsRunning) SendCodeCommand.Execute(null);
    }

    /// <summary>
    /// Submit is enabled only when the code has exactly the input view's length; the attribute on
    /// Code re-checks this after every change.
    /// </summary>
    private bool CanSubmit => Code.Length == Views.Login.LoginCodeInputView.Length;

    [RelayCommand(CanExecute = nameof(CanSubmit))]
    private async Task SubmitAsync()
    {
        ApiError.Message = null;
        var result = await loginService.ActivateAsync(Email, Code, CancellationToken.None);
        var completion = result.Completion;
        // A non-null Completion means success; any other result is a failure, and the code is
        // cleared so the user types it again.
        if (completion is { } c)
        {
            AppMetrics.RecordAccountActivated();
            loginStore.Complete(c);
            return;
        }

        CodeResent = false;
        CodeInvalid = result.InvalidCode;
        ApiError.Message = result.ApiError;
        Code = string.Empty;
    }

    [RelayCommand]
    private Task SendCodeAsync()
    {
        return RequestCodeAsync(false);
    }

    [RelayCommand]
    private Task ResendCodeAsync()
    {
        // Resending is skipped while a submit is still running.
        if (SubmitCommand.IsRunning) return Task.CompletedTask;
        return RequestCodeAsync(true);
    }

    private async Task RequestCodeAsync(bool showResent)
    {
        var result = await loginService.SendActivationCodeAsync(Email, CancellationToken.None);
        if (!result.Sent)
        {
            CodeResent = false;
            ApiError.Message = result.ApiError;
            return;
        }

        AppMetrics.RecordActivationCodeSent(showResent);
        // Stores the next allowed resend time; the store subscription in the constructor turns it
        // into ResendSecondsLeft.
        loginStore.SetActivationResendAvailableAt(result.AvailableAt);
        ApiError.Message = null;
        CodeInvalid = false;
        // showResent is false for the automatic send from Enter and true for the resend command,
        // so only a manual resend shows the resent notice.
        CodeResent = showResent;
        Code = string.Empty;
    }

    [RelayCommand]
    private void ChangeEmail()
    {
        loginStore.ChangeEmail();
    }

    [RelayCommand]
    private void BackToPassword()
    {
        loginStore.BackToPassword();
    }

    public void Dispose()
    {
        subscriptions.Dispose();
    }
    
    /// <summary>
    /// Assigning the filtered string back re-enters this handler, where digits then equal value, so
    /// "12a3" becomes "123". Typing a digit clears the invalid flag, but clearing to empty (as
    /// after a failed submit) keeps it.
    /// </summary>
    partial void OnCodeChanged(string value)
    {
        var digits = new string(value.Where(char.IsAsciiDigit).ToArray());
        if (digits != value)
            Code = digits;
        else if (value.Length > 0)
            CodeInvalid = false;
    }
}
