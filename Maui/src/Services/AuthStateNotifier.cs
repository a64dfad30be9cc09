namespace Maui.Services;

/// <summary>
/// Notifies shell components when authentication availability changes.
/// </summary>
public sealed class AuthStateNotifier
{
    /// <summary>
    /// Raised when authentication availability may have changed.
    /// </summary>
    public event Action? Changed;

    /// <summary>
    /// Notifies subscribers that authentication availability may have changed.
    /// </summary>
    public void NotifyChanged()
    {
        // Subscribers run synchronously on the caller's thread; with none attached, nothing
        // happens.
        Changed?.Invoke();
    }
}
