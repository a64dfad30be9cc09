/*
 * Scrape result: a sequence of ScrapeEPitResponseForm entries plus one AuthorizationAmount.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Ocr
{
    public class ScrapeEPitResponse
    {
        public IEnumerable<ScrapeEPitResponseForm> Forms { get; set; }
        public AuthorizationAmount AuthorizationAmount { get; set; }
    }

    /// <summary>
    /// One scraped form with FormName and Issuer. Its Result reuses the OcrElement field and value
    /// pairs.
    /// </summary>
    public class ScrapeEPitResponseForm
    {
        public string FormName { get; set; }
        public string Issuer { get; set; }
        public IEnumerable<OcrElement> Result { get; set; }
    }
}
