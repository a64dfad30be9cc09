/*
 * Declares an internal overlay contract that is updated with OverlayData.
 */
using Maui.Models;

namespace Maui.Abstraction;

interface IOverlay
{
    void Update(OverlayData data);
}
