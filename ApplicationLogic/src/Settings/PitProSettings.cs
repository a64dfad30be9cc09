/*
 * Twelve endpoint and page addresses, stored as plain strings. Every one must be set in an object
 * initializer, and DataAnnotations validation rejects a null, empty or whitespace-only value.
 */
using System.ComponentModel.DataAnnotations;

namespace ApplicationLogic.Settings
{
    public class PitProSettings
    {
        /// <summary>
        /// AllowEmptyStrings = false makes validation fail on whitespace-only values as well, but
        /// the text is never checked to be a well-formed URI.
        /// </summary>
        [Required(AllowEmptyStrings = false)] public required string ApiUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string OcrUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string WsdlMfUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string ResetPasswordUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string EpitAgreementUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string EpitUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string MfLoginUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string ContactPageUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string PrivacyPolicyUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string TermsUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string CoffeeUrl { get; init; }
        [Required(AllowEmptyStrings = false)] public required string InstallersUrl { get; init; }
    }
}
