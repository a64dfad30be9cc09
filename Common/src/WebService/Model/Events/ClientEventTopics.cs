/*
 * Constant topic strings for client events, one for scrape and one for declaration.
 */
namespace Common.WebService.Model.Events
{
    public static class ClientEventTopics
    {
        public const string Scrape = "scrape";
        public const string Declaration = "declaration";
    }
}
