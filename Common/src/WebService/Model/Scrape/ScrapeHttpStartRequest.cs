/*
 * Start request for scraping over HTTP, adding an AccessToken, SessionId, TabId, CsrfToken and one
 * antiforgery cookie name and value to the common fields.
 */
namespace Common.WebService.Model.Scrape
{
    public class ScrapeHttpStartRequest : ScrapeStartRequest
    {
        public string AccessToken { get; set; }
        public string SessionId { get; set; }
        public string TabId { get; set; }
        public string CsrfToken { get; set; }
        public string AntiforgeryCookieName { get; set; }
        public string AntiforgeryCookieValue { get; set; }
    }
}
