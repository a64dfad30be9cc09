// A stand-in for the program's web API: the ServerLogger, Installer, Analytics, Widget and WebPush
// controllers as their clients call them. Reports are written to the console log; the installer is
// told no newer version is known, the widget has no message to show, and push subscriptions are
// kept by their endpoint (nothing is pushed to them).
using Common.WebService.Model;
using Common.WebService.Model.Analytics;
using Common.WebService.Model.Installer;
using Common.WebService.Model.ServerLogger;
using Common.WebService.Model.WebPush;
using Common.WebService.Model.Widget;

namespace WebApi;

public static class OtherRoutes
{
    public static void Map(IEndpointRouteBuilder app, State state, ILogger logger)
    {
        app.Post<BugReportRequest>("ServerLogger", "BugReport", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                logger.LogWarning("Bug report from {Email} ({Type} {Version}): {Message} {Parameters}", state.Caller(context, active: false).Email, r?.ApplicationType, r?.ApplicationVersion, r?.Message, r?.Parameters);
            }
            return null;
        });
        app.Post<BugReportAnonymousRequest>("ServerLogger", "BugReportAnonymous", (r, _) => Log(logger, "Bug report from {0} ({1} {2}): {3} {4}", r?.Email, r?.ApplicationType, r?.ApplicationVersion, r?.Message, r?.Parameters));
        foreach (string controller in new[] { "ServerLogger", "Installer", "Widget" })
        {
            app.Post<ExceptionLogRequest>(controller, "Exception", (r, _) => Log(logger, "{0} exception: {1}", controller, r?.Text));
        }

        app.Post<InstallerUpdateRequest>("Installer", "Update", (r, _) => new InstallerUpdateResult { Status = 0, Message = "Brak nowszej wersji", Version = r?.ApplicationVersion });
        foreach (string method in new[] { "Install", "Uninstall", "Start" })
        {
            app.Post<InstallerInstallRequest>("Installer", method, (r, _) => Log(logger, "Installer {0}: client {1}, distribution {2}, {3} {4}", method, r?.ClientID, r?.DistributionID, r?.ApplicationType, r?.ApplicationVersion));
        }

        app.Post<ReportRequest>("Analytics", "Report", (r, _) => Log(logger, "Analytics {0}: conversion {1}, distribution {2}", r?.ActionType, r?.ConversionId, r?.DistributionId));

        app.Post<WidgetMessageRequest>("Widget", "Message", (r, _) => null);
        app.Post<WidgetMessageShownRequest>("Widget", "MessageShown", (r, _) => Log(logger, "Widget message {0} shown to {1}", r?.MessageID, r?.ClientID));

        var subscriptions = new Dictionary<string, WebPushRequest>();
        app.Post<WebPushRequest>("WebPush", "Subscribe", (r, _) => { lock (subscriptions) subscriptions[r?.Endpoint ?? string.Empty] = r; return null; });
        app.Post<WebPushRequest>("WebPush", "Update", (r, _) => { lock (subscriptions) subscriptions[r?.Endpoint ?? string.Empty] = r; return null; });
        app.Post<WebPushRequest>("WebPush", "Unsubscribe", (r, _) => { lock (subscriptions) subscriptions.Remove(r?.Endpoint ?? string.Empty); return null; });
    }

    private static object Log(ILogger logger, string format, params object[] args)
    {
        logger.LogInformation(string.Format(format, args.Select(a => a is string[] list ? string.Join(", ", list) : a).ToArray()));
        return null;
    }
}
