using System;

namespace Common.WebService.Model.Scrape
{
    /// <summary>
    /// The Redis key names used for scrape sessions, prefixed with the environment when one is given.
    /// </summary>
    public sealed class ScrapeRedisNames
    {
        private readonly string prefix;

        /// <summary>
        /// The environment is trimmed and lower-cased, so " Prod " gives the prefix "prod:"; null
        /// or blank gives no prefix.
        /// </summary>
        public ScrapeRedisNames(string environment)
        {
            this.prefix = string.IsNullOrWhiteSpace(environment) ? string.Empty : $"{environment.Trim().ToLowerInvariant()}:";
        }

        /// <summary>
        /// The client's active scrape.
        /// </summary>
        public string Active(Guid clientId)
        {
            // Keyed by client, so each client has one active-scrape key.
            return $"{this.prefix}scrape:active:{clientId}";
        }

        /// <summary>
        /// One scrape session.
        /// </summary>
        public string Session(Guid correlationId)
        {
            // Keyed by correlation id, so each session of the same client gets its own key.
            return $"{this.prefix}scrape:session:{correlationId}";
        }

        /// <summary>
        /// How a scrape ended.
        /// </summary>
        public string Result(Guid correlationId)
        {
            return $"{this.prefix}scrape:result:{correlationId}";
        }

        /// <summary>
        /// Lock taken while a client's session is being started.
        /// </summary>
        public string StartLock(Guid clientId)
        {
            // Keyed by client, so two starts for the same client contend for the same lock.
            return $"{this.prefix}scrape:start-lock:{clientId}";
        }
    }
}
