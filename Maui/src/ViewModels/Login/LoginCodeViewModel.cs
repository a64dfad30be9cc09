/*
 * Drives the screen where the user enters a login code. It mirrors the store's email and
 * resend-availability streams into bindable properties, confirms the code through the login
 * service, and can request a fresh code. A successful confirmation hands the completion to the
 * store; a failure clears the code and shows an invalid-code flag or an API error message.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Microsoft.Maui.ApplicationModel;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;

namespace Maui.ViewModels.Login;

public sealed partial class LoginCodeViewModel : ObservableObject, ILoginScreenViewModel, IDisposable, ILoginSubmitViewModel
{
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    /// <summary>
    /// Holds both constructor subscriptions so that Dispose releases them together.
    /// </summary>
    private readonly CompositeDisposable subscriptions = new();

    [ObservableProperty]
    public partial string Email { get; set; } = string.Empty;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
    public partial string Code { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool CodeInvalid { get; set; }

    [ObservableProperty]
    public partial bool CodeResent { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanResend))]
    [NotifyPropertyChangedFor(nameof(CountdownText))]
    public partial int ResendSecondsLeft { get; set; }

    public LoginApiErrorViewModel ApiError { get; }

    /// <summary>
    /// Resending is allowed only once the countdown reaches zero.
    /// </summary>
    public bool CanResend => ResendSecondsLeft == 0;
    public string CountdownText => ResendSecondsLeft.ToCountdownText();

    public LoginCodeViewModel(
        ILoginService loginService,
        ILoginStore loginStore,
        TimeProvider timeProvider,
        LoginApiErrorViewModel apiError)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        this.ApiError = apiError;

        this.subscriptions.Add(
            this.loginStore.Email.Subscribe(value => this.Email = value));

        // Each countdown value is posted to the main thread before it is assigned, because
        // ResendSecondsLeft drives bound UI.
        this.subscriptions.Add(
            this.loginStore.CodeResendAvailableAt
                .SecondsLeft(timeProvider)
                .Subscribe(seconds =>
                    MainThread.BeginInvokeOnMainThread(() => this.ResendSecondsLeft = seconds)));
    }

    /// <summary>
    /// Resets per-visit state so a returning user starts with an empty code and no stale flags or
    /// messages.
    /// </summary>
    public void Enter()
    {
        this.Code = string.Empty;
        this.CodeInvalid = false;
        this.CodeResent = false;
        this.ApiError.Message = null;
    }

    /// <summary>
    /// Submit is enabled only at exactly the input view's Length; each Code change re-evaluates
    /// this through NotifyCanExecuteChangedFor.
    /// </summary>
    private bool CanSubmit => this.Code.Length == Views.Login.LoginCodeInputView.Length;

    [RelayCommand(CanExecute = nameof(CanSubmit))]
    private async Task SubmitAsync()
    {
        this.ApiError.Message = null;
        var result = await this.loginService.ConfirmCodeAsync(this.Code);

        // A non-null completion means success; the store takes over and the fields are left
        // untouched.
        if (result.Completion is { } completion)
        {
            this.loginStore.Complete(completion);
            return;
        }

        this.CodeResent = false;
        this.CodeInvalid = result.InvalidCode;
        this.ApiError.Message = result.ApiError;
        this.Code = string.Empty;
    }

    [RelayCommand]
    private async Task ResendCodeAsync()
    {
        // Skips resending while a submit is still running, so no new code is requested
        // mid-confirmation.
        if (this.SubmitCommand.IsRunning)
        {
            return;
        }

        var result = await this.loginService.ResendCodeAsync();
        if (!result.Sent)
        {
            this.CodeResent = false;
            this.ApiError.Message = result.ApiError;
            return;
        }

        // Storing the new availability time restarts the countdown through the constructor's
        // subscription.
        this.loginStore.SetCodeResendAvailableAt(result.AvailableAt);
        this.ApiError.Message = null;
        this.CodeInvalid = false;
        this.CodeResent = true;
        this.Code = string.Empty;
    }

    [RelayCommand]
    private void BackToPassword() => this.loginStore.BackToPassword();

    public void Dispose() => this.subscriptions.Dispose();

    partial void OnCodeChanged(string value)
    {
        // Non-digits are stripped, so "12a4" becomes "124"; that reassignment re-enters this
        // handler with digits only. An empty value leaves CodeInvalid as it is, so the flag set
        // after a failed submit survives the code being cleared.
        var digits = new string(value.Where(char.IsAsciiDigit).ToArray());
        if (digits != value)
        {
            this.Code = digits;
        }
        else if (value.Length > 0)
        {
            this.CodeInvalid = false;
        }
    }
}
