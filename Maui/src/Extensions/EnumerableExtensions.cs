/*
 * Snaps any generic number whose magnitude is below the tolerance to zero.
 */
namespace Maui.Extensions;

internal static class EnumerableExtensions
{
    private static T Normalize<T>(T value, T tolerance)
        where T : System.Numerics.INumber<T>
        => T.Abs(value) < tolerance ? T.Zero : value;
}
