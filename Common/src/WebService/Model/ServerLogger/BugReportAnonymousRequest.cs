/*
 * Adds an Email string to every field of BugReportRequest.
 */
namespace Common.WebService.Model.ServerLogger
{
    public class BugReportAnonymousRequest : BugReportRequest
    {
        public string Email { get; set; }
    }
}
