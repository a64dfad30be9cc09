/*
 * Declares remote configuration loaded by session id. Values are read per FeatureFlag as a bool
 * switch or a nullable string, and events can be tracked with an optional numeric value.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Abstraction;

public interface IRemoteConfigService
{
    Task LoadAsync(Guid sessionId);
    bool IsEnabled(FeatureFlag flag);
    string? GetStringValue(FeatureFlag flag);
    void Track(string eventName, double? value = null);
}
