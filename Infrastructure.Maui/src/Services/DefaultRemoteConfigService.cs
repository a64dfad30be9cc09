/*
 * Answers every flag query with the defaults from FeatureFlags. Loading finishes at once, and
 * tracked events and their values are discarded, so no state is kept between calls.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;

namespace Infrastructure.Maui.Services
{
    /// <summary>
    /// Resolves feature flags from in-code defaults only.
    /// </summary>
    internal sealed class DefaultRemoteConfigService : IRemoteConfigService
    {
        public Task LoadAsync(Guid sessionId) => Task.CompletedTask;

        public bool IsEnabled(FeatureFlag flag) => ApplicationLogic.Consts.FeatureFlags.GetDefaultBool(flag);

        public string GetStringValue(FeatureFlag flag) => ApplicationLogic.Consts.FeatureFlags.GetDefaultString(flag);

        public void Track(string eventName, double? value = null) { }
    }
}
