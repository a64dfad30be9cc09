using System;

namespace Common.WebService.Model.Events
{
    /// <summary>
    /// The Redis key names client events are kept under, prefixed with the environment when one
    /// is given.
    /// </summary>
    public sealed class ClientEventNames
    {
        private readonly string prefix;

        /// <summary>
        /// The same prefix rule as ScrapeRedisNames, so both key sets share an environment
        /// namespace.
        /// </summary>
        public ClientEventNames(string environment)
        {
            this.prefix = string.IsNullOrWhiteSpace(environment) ? string.Empty : $"{environment.Trim().ToLowerInvariant()}:";
        }

        /// <summary>
        /// The events kept for the client.
        /// </summary>
        public string Events(Guid clientId)
        {
            // One key per client holds all of that client's events.
            return $"{this.prefix}client:events:{clientId}";
        }
    }
}
