/*
 * Feature flags checked through IRemoteConfigService, both about photo options.
 */
namespace ApplicationLogic.Enums;

public enum FeatureFlag
{
    ManualPhotoButtonDisabled,
    PhotoOptionHidden
}
