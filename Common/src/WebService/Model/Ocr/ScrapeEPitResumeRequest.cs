using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Ocr
{
    /// <summary>
    /// Request to resume a client's scrape.
    /// </summary>
    public class ScrapeEPitResumeRequest
    {
        [JsonProperty(Required = Required.Always)]
        public Guid ClientID { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AppTypeEnum AppType { get; set; }
    }
}
