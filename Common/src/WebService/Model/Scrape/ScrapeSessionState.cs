/*
 * Lifecycle states of a scrape session. StringEnumConverter makes them serialize as the snake_case
 * strings in their EnumMember attributes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.WebService.Model.Scrape
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScrapeSessionState
    {
        /// <summary>
        /// None is declared first, so it is the zero default; the other values follow declaration
        /// order.
        /// </summary>
        [EnumMember(Value = "none")]
        None,

        [EnumMember(Value = "queued")]
        Queued,

        [EnumMember(Value = "started")]
        Started,

        [EnumMember(Value = "awaiting_confirmation")]
        AwaitingConfirmation,

        [EnumMember(Value = "scraping")]
        Scraping,

        [EnumMember(Value = "result")]
        Result,

        [EnumMember(Value = "expired")]
        Expired,

        [EnumMember(Value = "failed")]
        Failed,

        [EnumMember(Value = "cancelled")]
        Cancelled
    }
}
