using ApplicationLogic.Abstraction;

using Infrastructure.Helpers;

namespace Infrastructure.Services;

/// <summary>
/// Reports the version of the core package.
/// </summary>
internal sealed class LibraryVersionService : ILibraryVersionService
{
    /// <summary>
    /// The value comes from the core package, not from the hosting application.
    /// </summary>
    public Version GetVersion() => PackageVersionHelper.GetPitProPackageVersion();
}
