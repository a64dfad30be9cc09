using System;
using Common.WebService.Model.Scrape;

namespace Common.WebService.Model.Ocr
{
    /// <summary>
    /// How a scrape session ended, whichever way it did.
    /// </summary>
    public class ScrapeEPitSessionEnd
    {
        /// <summary>
        /// The session this ending belongs to.
        /// </summary>
        public Guid CorrelationId { get; set; }
        /// <summary>
        /// "result", "expired", "failed" or "cancelled"
        /// </summary>
        public string EndedWith { get; set; }
        /// <summary>
        /// Reason and Message are set for a refusal; Result is set when the session ended with
        /// "result".
        /// </summary>
        public ScrapeFailureReason? Reason { get; set; }
        public string Message { get; set; }
        public ScrapeEPitResponse Result { get; set; }
    }
}
