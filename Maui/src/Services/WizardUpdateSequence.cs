/*
 * Issues increasing numbers shared across the process by atomic increment, starting at 1, so
 * concurrent callers never get the same number.
 */
namespace Maui.Services;

internal static class WizardUpdateSequence
{
    private static long current;

    public static long Next() => Interlocked.Increment(ref current);
}
