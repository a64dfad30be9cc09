namespace Maui;

/// <summary>
/// Short notices from code-behind that has no dialog service at hand: an alert with one OK
/// button over the page of the first window; without a page nothing is shown.
/// </summary>
public static class UiNotificationService
{
    public static Task ShowConfirmationAsync(string title, string message) => ShowAsync(title, message);

    public static Task ShowErrorAsync(string title, string message) => ShowAsync(title, message);

    private static Task ShowAsync(string title, string message)
    {
        Page? page = Application.Current?.Windows.FirstOrDefault()?.Page;
        return page is null
            ? Task.CompletedTask
            : MainThread.InvokeOnMainThreadAsync(() => page.DisplayAlertAsync(title, message, "OK"));
    }
}
