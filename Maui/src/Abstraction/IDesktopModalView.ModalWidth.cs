/*
 * Declares the non-generic desktop modal view contract, exposing only its width.
 */
namespace Maui.Abstraction;

public interface IDesktopModalView
{
    double ModalWidth { get; }
}
