namespace Common.WebService.Model.Scrape
{
    /// <summary>
    /// Request to start scraping through the mObywatel pipeline. It carries nothing beyond the
    /// common start parameters.
    /// </summary>
    public class ScrapeMObywatelStartRequest : ScrapeStartRequest
    {
    }
}
