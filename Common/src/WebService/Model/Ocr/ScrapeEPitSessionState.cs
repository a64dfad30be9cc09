using Common.WebService.Model.Scrape;
using System;

namespace Common.WebService.Model.Ocr
{
    /// <summary>
    /// Where a client's scrape has got to, read back from the server.
    /// </summary>
    public class ScrapeEPitSessionState
    {
        /// <summary>
        /// Null when the client has no session.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        public ScrapeSessionState State { get; set; }
        /// <summary>
        /// Which pipeline produced the session.
        /// </summary>
        public string Pipeline { get; set; }
        /// <summary>
        /// The session this one replaced, if it was restarted.
        /// </summary>
        public Guid? RestartedFrom { get; set; }
        /// <summary>
        /// The QR code and how long it has left, when there is one to take.
        /// </summary>
        public ScrapeEPitQRCodeResult QrCode { get; set; }
        /// <summary>
        /// The last progress reported for the scrape.
        /// </summary>
        public ApiMessage LastProgress { get; set; }
        /// <summary>
        /// Set together with Message when the scrape is refused or fails.
        /// </summary>
        public ScrapeFailureReason? Reason { get; set; }
        public string Message { get; set; }
        public ScrapeEPitResponse Result { get; set; }
    }
}
