namespace SharedInterface.Helpers;

public static class ResetPasswordLink
{
    /// <summary>
    /// The reset-password page address with the entered e-mail as its email parameter, so the page
    /// opens filled in; without an e-mail the address is returned as it is.
    /// </summary>
    public static string For(string url, string? email) => string.IsNullOrWhiteSpace(email)
        ? url
        : $"{url}{(url.Contains('?') ? '&' : '?')}email={Uri.EscapeDataString(email.Trim())}";
}
