using System;

namespace Common.WebService.Model.Scrape
{
    /// <summary>
    /// Reply to starting a scrape.
    ///
    /// CorrelationId is present once a pipeline has accepted the request. Reason and Message
    /// explain a refusal; Reason says which kind, for anything reading the reply rather than
    /// printing it.
    /// </summary>
    public class ScrapeStartResponse
    {
        /// <summary>
        /// Null while the request has not been accepted.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        public ScrapeFailureReason? Reason { get; set; }
        public string Message { get; set; }
    }
}
