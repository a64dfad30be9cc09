/*
 * Shared base for scrape start bodies. Newtonsoft rejects JSON that lacks ClientID or AppType,
 * while a missing TaxYear is accepted and stays 0.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Scrape
{
    public abstract class ScrapeStartRequest
    {
        [JsonProperty(Required = Required.Always)]
        public Guid ClientID { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AppTypeEnum AppType { get; set; }
        public int TaxYear { get; set; }
    }
}
