using System;

namespace Common.WebService.Model.Ocr
{
    /// <summary>
    /// A QR code to scan, or the error that stopped it from being produced.
    /// </summary>
    public class ScrapeEPitQRCodeResult
    {
        /// <summary>
        /// QR Code in Base64.
        /// Use like this:
        /// img.SetAttribute("src", "data:image/png;base64," & base64)
        /// </summary>
        public string QRCodeBase64 { get; set; }
        /// <summary>
        /// Plain text of QRCode
        /// If it is not null, use it instead of QRCodeBase64
        /// </summary>
        public string QRCodeText { get; set; }
        /// <summary>
        /// The amount of time left to read QR Code
        /// QRCode expired after this time
        /// </summary>
        public TimeSpan Timeout { get; set; }
        /// <summary>
        /// If error occurs
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// An error code that goes with Message.
        /// </summary>
        public string Code { get; set; }
    }
}
