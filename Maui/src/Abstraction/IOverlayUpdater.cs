/*
 * Declares an internal contract for showing OverlayData.
 */
using Maui.Models;

namespace Maui.Abstraction;

interface IOverlayUpdater
{
    void Show(OverlayData data);
}
