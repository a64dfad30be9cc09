using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Common.WebService.Model.Scrape
{
    /// <summary>
    /// The ways a scrape session can end.
    /// </summary>
    public static class ScrapeSessionEnds
    {
        /// <summary>
        /// These labels match the states HasEnded accepts, and they are the values EndedWith
        /// reports.
        /// </summary>
        public const string Result = "result";

        public const string Expired = "expired";

        public const string Failed = "failed";

        public const string Cancelled = "cancelled";

        /// <summary>
        /// True once <paramref name="state"/> is one that ends the session.
        /// </summary>
        public static bool HasEnded(ScrapeSessionState state)
        {
            // Any other state means the session is still running.
            return state == ScrapeSessionState.Result || state == ScrapeSessionState.Expired || state == ScrapeSessionState.Failed || state == ScrapeSessionState.Cancelled;
        }

        /// <summary>
        /// The endedWith label for <paramref name="state"/>, via its <see cref="EnumMemberAttribute"/>,
        /// or null while the session has not ended.
        /// </summary>
        public static string EndedWith(ScrapeSessionState state)
        {
            // Every ending state needs an EnumMember attribute, or the attribute lookup returns
            // null and reading Value throws.
            return HasEnded(state) ? typeof(ScrapeSessionState).GetField(state.ToString()).GetCustomAttribute<EnumMemberAttribute>().Value : null;
        }
    }

    /// <summary>
    /// Asks for one session of a client; both ids must be present in the JSON.
    /// </summary>
    public class ScrapeSessionRequest
    {
        [JsonProperty(Required = Required.Always)]
        public Guid ClientID { get; set; }
        [JsonProperty(Required = Required.Always)]
        public Guid CorrelationId { get; set; }
    }
}
