/*
 * Holds compile-time boolean switches for session keeping, section headers and login screen mode.
 */
namespace Maui;

public static class PlatformSettings
{
    public const bool KeepSession = true;
    public const bool AlwaysShowSectionHeaders = true;
    public const bool LoginScreenAsPage = false;
    
}
