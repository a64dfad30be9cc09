/*
 * Declares a startable, stoppable motion stability monitor with stable and calibrating flags.
 */
namespace Maui.Abstraction;

public interface IMotionStabilityService
{
    bool IsStable { get; }
    bool IsCalibrating { get; }

    void Dispose();
    void Start();
    void Stop();
}
