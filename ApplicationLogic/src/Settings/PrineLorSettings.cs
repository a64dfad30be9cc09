using System.ComponentModel.DataAnnotations;

namespace ApplicationLogic.Settings
{
    /// <summary>
    /// Root settings. Environment and the PitPro section must be present. The LaunchDarkly key and
    /// the Centrum Melsarel address may be null.
    /// </summary>
    public class PrineLorSettings
    {
        [Required(AllowEmptyStrings = false)] public required string Environment { get; init; }
        [Required] public required PitProSettings PitPro { get; init; }
        public string? LaunchDarklyKey { get; init; }
        public bool EnableAIPhotoProcessing { get; init; }
        public string? CentrumMelsarelUrl { get; init; }
    }
}
