using Common.Helpers;

namespace Maui.Helpers;

/// <summary>
/// Checks of the Polish PESEL and NIP numbers typed into desktop forms, by the checksums of
/// Common's helpers.
/// </summary>
public static class PolishIdentifiers
{
    public static bool IsValidPesel(string pesel) => PeselHelper.IsValid(pesel?.Trim());

    public static bool IsValidNip(string nip) => NipHelper.IsValid(nip?.Trim());
}
