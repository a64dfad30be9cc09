// Stand-in for Plugin.Firebase.Analytics (not served). Nothing is sent to Firebase: each event is
// kept in LoggedEvents and written to the trace output.
using System.Diagnostics;

namespace Plugin.Firebase.Analytics;

public interface IFirebaseAnalytics
{
    void LogEvent(string eventName, IDictionary<string, object> parameters);
}

/// <summary>
/// One event passed to LogEvent.
/// </summary>
public sealed record LoggedEvent(string EventName, IReadOnlyDictionary<string, object> Parameters);

public sealed class FirebaseAnalyticsImplementation : IFirebaseAnalytics
{
    private readonly List<LoggedEvent> loggedEvents = new();

    /// <summary>
    /// Events logged so far, oldest first.
    /// </summary>
    public IReadOnlyList<LoggedEvent> LoggedEvents
    {
        get
        {
            lock (loggedEvents)
            {
                return loggedEvents.ToList();
            }
        }
    }

    public void LogEvent(string eventName, IDictionary<string, object> parameters)
    {
        var copy = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>());
        lock (loggedEvents)
        {
            loggedEvents.Add(new LoggedEvent(eventName, copy));
        }

        Trace.WriteLine($"Firebase event {eventName}: {string.Join(", ", copy.Select(p => $"{p.Key}={p.Value}"))}");
    }
}

public static class CrossFirebaseAnalytics
{
    private static readonly Lazy<IFirebaseAnalytics> implementation = new(() => new FirebaseAnalyticsImplementation());

    public static IFirebaseAnalytics Current => implementation.Value;
}
