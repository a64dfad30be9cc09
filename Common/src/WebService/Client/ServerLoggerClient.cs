/*
 * Calls the ServerLogger controller, posting bug reports, anonymous bug reports and exception logs
 * to /ServerLogger/ followed by the method name. None of these calls reads a response body.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Common.WebService.Api;
using Common.WebService.Model;
using Common.WebService.Model.ServerLogger;

namespace Common.WebService.Client;

public class ServerLoggerClient : Client, IServerLogger
{
    public ServerLoggerClient(Uri serviceUri, string userAgent) : base(serviceUri, nameof(ServerLoggerClient), userAgent)
    {
    }

    /// <summary>
    /// Satisfies the new() constraint of Clone and Authorize; the clone copies the address,
    /// controller and user agent in afterwards.
    /// </summary>
    public ServerLoggerClient() : base()
    {
    }

    public Task BugReport(BugReportRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(BugReport), request, cancellationToken);
    }

    public Task BugReportAnonymous(BugReportAnonymousRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(BugReportAnonymous), request, cancellationToken);
    }

    public Task Exception(ExceptionLogRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Exception), request, cancellationToken);
    }
}
