using Maui.Abstraction;

namespace Maui.Services;

/// <summary>
/// Reports the logical screen dimensions from .NET MAUI display information.
/// </summary>
internal class DeviceDisplayService : IDeviceDisplayService
{
    /// <inheritdoc />
    public (double Width, double Height) GetDisplaySize()
    {
        var info = DeviceDisplay.MainDisplayInfo;
        // Divides by density to turn physical pixels into device-independent units; for example,
        // 2560 by 1600 at density 2 gives 1280 by 800.
        return (info.Width / info.Density, info.Height / info.Density);
    }
}
