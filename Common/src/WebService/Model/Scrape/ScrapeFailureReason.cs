/*
 * Reasons a scrape can fail. StringEnumConverter makes Newtonsoft.Json write them as the
 * snake_case strings in each EnumMember attribute instead of as numbers. Members have no explicit
 * numbers, so their integers follow declaration order; reordering them changes the integers but
 * not the JSON strings.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.WebService.Model.Scrape
{
    /// <summary>
    /// Because the converter is on the type, every property of this enum serializes as text without
    /// setup on each property. An incoming string that matches neither a member name nor an
    /// EnumMember value makes deserialization fail.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScrapeFailureReason
    {
        /// <summary>
        /// Expired is declared first, so it is integer zero; an unset field reads as Expired.
        /// </summary>
        [EnumMember(Value = "expired")]
        Expired,

        [EnumMember(Value = "invalid_credentials")]
        InvalidCredentials,

        [EnumMember(Value = "account_locked")]
        AccountLocked,

        [EnumMember(Value = "service_unavailable")]
        ServiceUnavailable,

        [EnumMember(Value = "banned")]
        Banned,

        [EnumMember(Value = "proxy_failure")]
        ProxyFailure,

        [EnumMember(Value = "content_not_rendered")]
        ContentNotRendered,

        [EnumMember(Value = "scrape_timeout")]
        ScrapeTimeout,

        [EnumMember(Value = "qr_timeout")]
        QrTimeout,

        [EnumMember(Value = "browser_unavailable")]
        BrowserUnavailable,

        [EnumMember(Value = "shutting_down")]
        ShuttingDown,

        [EnumMember(Value = "redelivered")]
        Redelivered,

        [EnumMember(Value = "scrape_error")]
        ScrapeError,

        [EnumMember(Value = "unknown_pipeline")]
        UnknownPipeline,

        [EnumMember(Value = "invalid_request")]
        InvalidRequest,

        [EnumMember(Value = "queue_timeout")]
        QueueTimeout,

        [EnumMember(Value = "running_timeout")]
        RunningTimeout,

        /// <summary>
        /// Starting refused: this client already has a scrape.
        /// </summary>
        [EnumMember(Value = "busy")]
        Busy,

        /// <summary>
        /// Starting refused: the service is outside its availability window.
        /// </summary>
        [EnumMember(Value = "availability_window")]
        AvailabilityWindow
    }
}
