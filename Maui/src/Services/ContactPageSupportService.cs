using Maui.Abstraction;

namespace Maui.Services;

/// <summary>
/// Shell-backed implementation that routes support to the desktop contact page.
/// </summary>
internal sealed class ContactPageSupportService : ISupportModalService
{
    /// <inheritdoc />
    public Task OpenAsync() => Shell.Current.GoToAsync("ContactPage", true);
}
