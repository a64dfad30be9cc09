/*
 * Calls the Widget controller. Message posts a request and reads a WidgetMessageResult, while
 * MessageShown and Exception only post. Each endpoint name comes from nameof of its method, so
 * renaming a method changes its URI.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Common.WebService.Api;
using Common.WebService.Model.Widget;

namespace Common.WebService.Client;

public class WidgetClient : Client, IWidget
{
    public WidgetClient(Uri serviceUri, string userAgent) : base(serviceUri, nameof(WidgetClient), userAgent)
    {
    }

    public Task<WidgetMessageResult> Message(WidgetMessageRequest request, CancellationToken cancellationToken = default)
    {
        return Execute<WidgetMessageResult>(nameof(Message), request, cancellationToken);
    }

    public Task MessageShown(WidgetMessageShownRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(MessageShown), request, cancellationToken);
    }

    public Task Exception(Model.ExceptionLogRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Exception), request, cancellationToken);
    }
}
