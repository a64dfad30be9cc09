/*
 * Backs a support modal that collects an email and a message, validates them, sends them through
 * the bug-report service, closes the modal and completes Result with true; cancelling closes it
 * with false. Validation stays silent until the first send attempt, after which every edit to
 * either field recomputes both errors.
 */
using Maui.Abstraction;
using Maui.Consts;
using SharedInterface.Resources.Translations.Modals;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ApplicationLogic.Abstraction;

namespace Maui.ViewModels.Desktop;

public partial class SupportModalViewModel(
    INavigationService navigationService,
    IAuthService authService,
    IVeldaniaService veldaniaService) : ObservableObject, IModalViewModel<bool>
{
    private const int messageMaxLength = 3_000;
    /// <summary>
    /// Continuations run asynchronously so code awaiting Result does not run inline inside
    /// TrySetResult before the command finishes.
    /// </summary>
    private readonly TaskCompletionSource<bool> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly INavigationService navigationService = navigationService;
    private readonly IAuthService authService = authService;
    private readonly IVeldaniaService veldaniaService = veldaniaService;
    private bool sendAttempted = false;

    public Task<bool> Result => resultSource.Task;

    [ObservableProperty] private string email = string.Empty;
    [ObservableProperty] private bool emailReadOnly;
    [ObservableProperty] private string message = string.Empty;
    [ObservableProperty] private string? emailError;
    [ObservableProperty] private string? messageError;

    public Task OnOpenedAsync()
    {
        string? userEmail = authService.GetUserEmail();
        // A signed-in user's email is filled in and locked; otherwise the field starts empty and
        // editable.
        EmailReadOnly = !string.IsNullOrEmpty(userEmail);
        Email = userEmail ?? string.Empty;
        return Task.CompletedTask;
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        await navigationService.PopModalAsync(true);
        resultSource.TrySetResult(false);
    }

    [RelayCommand]
    private async Task SendAsync()
    {
        sendAttempted = true;
        RecalculateErrors();

        // On any error the modal stays open with the errors shown, and nothing is sent.
        if (EmailError is not null || MessageError is not null)
            return;

        await veldaniaService.ReportBugAsync(Email, Message);
        await navigationService.PopModalAsync(true);
        resultSource.TrySetResult(true);
    }

    private void RecalculateErrors()
    {
        // Before the first send, edits leave both errors untouched, so a fresh form shows no
        // messages.
        if (!sendAttempted) return;

        EmailError = string.IsNullOrWhiteSpace(Email)
            ? SupportDialogResources.FieldRequired
            : !RegexPatterns.GeneratedEmailRegex().IsMatch(Email.Trim())
                ? SupportDialogResources.InvalidEmail
                : null;

        // A message of 3,001 characters yields MessageTooLong formatted with 3000.
        MessageError = string.IsNullOrWhiteSpace(Message)
            ? SupportDialogResources.FieldRequired
            : Message.Length > messageMaxLength
                ? string.Format(SupportDialogResources.MessageTooLong, messageMaxLength)
                : null;
    }

    partial void OnEmailChanged(string value) => RecalculateErrors();
    partial void OnMessageChanged(string value) => RecalculateErrors();
}
