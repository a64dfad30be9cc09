/*
 * Declares one method returning the display width and height as a tuple.
 */
namespace Maui.Abstraction;

public interface IDeviceDisplayService
{
    (double Width, double Height) GetDisplaySize();
}
