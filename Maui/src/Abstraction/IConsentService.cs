/*
 * Declares one parameterless async request for tracking consent.
 */
namespace Maui.Abstraction;

public interface IConsentService
{
    Task RequestTrackingConsentAsync();
}
