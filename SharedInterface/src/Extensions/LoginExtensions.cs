using System.Reactive.Linq;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Modals;

namespace SharedInterface.Extensions;

public static class LoginExtensions
{
    /// <summary>
    /// Counts down the whole seconds left until each new instant, once a second, ending at 0; no
    /// instant gives 0 at once.
    /// </summary>
    public static IObservable<int> SecondsLeft(this IObservable<DateTimeOffset?> availableAt, TimeProvider timeProvider) =>
        availableAt
            .Select(at => at is null
                ? Observable.Return(0)
                : Observable.Timer(TimeSpan.Zero, TimeSpan.FromSeconds(1))
                    .Select(_ => (int)Math.Max(0, Math.Ceiling((at.Value - timeProvider.GetUtcNow()).TotalSeconds)))
                    .TakeUntil(seconds => seconds == 0))
            .Switch()
            .DistinctUntilChanged();

    /// <summary>
    /// Minutes and seconds, e.g. 75 gives "1:15" and 9 gives "0:09".
    /// </summary>
    public static string ToCountdownText(this int seconds) => $"{seconds / 60}:{seconds % 60:00}";

    /// <summary>
    /// The error's text from the login dialog's resources; no error gives null.
    /// </summary>
    public static string? ToText(this LoginValidationError? error) => error is { } value
        ? LoginDialogResources.ResourceManager.GetString(value.ToString(), LoginDialogResources.Culture)
        : null;
}
