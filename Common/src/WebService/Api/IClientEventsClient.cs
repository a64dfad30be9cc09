namespace Common.WebService.Api
{
    /// <summary>
    /// General client events pushed over the client events hub (a marker; the scrape and
    /// declaration status families carry the callbacks).
    /// </summary>
    public interface IClientEventsClient
    {
    }
}
